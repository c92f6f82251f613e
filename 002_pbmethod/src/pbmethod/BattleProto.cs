using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace pbmethod
{
    [Serializable, ProtoContract(Name="BattleProto")]
    public partial class BattleProto : IExtensible
    {
        /// <summary>
        /// No initializer, but DefaultValue(default(int)) still means 0 is the default, so a mode
        /// of 0 is never written.
        /// </summary>
        private int _mode;
        private List<int> _aService = new List<int>();
        private List<long> _random = new List<long>();
        private List<TeamBattleProto> _aTeam = new List<TeamBattleProto>();
        private int _result = 0;
        /// <summary>
        /// Null means absent; the writer skips field 6 entirely rather than emitting an empty
        /// sub-message.
        /// </summary>
        private CommonVector _moreInfor = null;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name="mode", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
    	public int mode
    	{
    		
            get { return _mode; }
            set { _mode = value; }
    	}

        [ProtoMember(2, IsRequired = false, Name="aService", DataFormat = DataFormat.TwosComplement)]
        public List<int> aService
    	{
    		
            get { return _aService; }
            set { _aService = value; }
    	}

        [ProtoMember(3, IsRequired = false, Name="random", DataFormat = DataFormat.TwosComplement)]
        public List<long> random
    	{
    		
            get { return _random; }
            set { _random = value; }
    	}

        /// <summary>
        /// Each team is a length-delimited sub-message, one per element, in list order.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name="aTeam", DataFormat = DataFormat.Default)]
        public List<TeamBattleProto> aTeam
    	{
    		
            get { return _aTeam; }
            set { _aTeam = value; }
    	}

        [ProtoMember(5, IsRequired = false, Name="result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
    	public int result
    	{
    		
            get { return _result; }
            set { _result = value; }
    	}

        [ProtoMember(6, IsRequired = false, Name="moreInfor", DataFormat = DataFormat.Default)]
        public CommonVector moreInfor
    	{
    		
            get { return _moreInfor; }
            set { _moreInfor = value; }
    	}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
