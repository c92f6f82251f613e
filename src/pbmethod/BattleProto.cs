/*
 * A top-level protobuf-net message that nests TeamBattleProto entries in aTeam and an optional
 * CommonVector in moreInfor, next to integer and long lists and two integer scalars. Only the tag
 * numbers identify fields on the wire, so declaring mode (tag 1) after tags 2 to 4 changes nothing
 * in the encoding.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"BattleProto")]
    public partial class BattleProto : IExtensible
    {
        /// <summary>
        /// The lists in this class have public setters. Assigning a new list replaces the instance
        /// the serializer reads from and writes into.
        /// </summary>
        private List<int> _aService = new List<int>();

        [ProtoMember(2, Name = @"aService", DataFormat = DataFormat.TwosComplement)]
        public List<int> aService
        {
            get { return _aService; }
            set { _aService = value; }
        }

        private List<long> _random = new List<long>();

        /// <summary>
        /// Each long is a TwosComplement varint of up to ten bytes, and every negative value takes
        /// all ten.
        /// </summary>
        [ProtoMember(3, Name = @"random", DataFormat = DataFormat.TwosComplement)]
        public List<long> random
        {
            get { return _random; }
            set { _random = value; }
        }

        private List<TeamBattleProto> _aTeam = new List<TeamBattleProto>();

        /// <summary>
        /// Each TeamBattleProto is written as its own length-delimited sub-message under tag 4, in
        /// list order.
        /// </summary>
        [ProtoMember(4, Name = @"aTeam", DataFormat = DataFormat.Default)]
        public List<TeamBattleProto> aTeam
        {
            get { return _aTeam; }
            set { _aTeam = value; }
        }

        private int _mode = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"mode", DataFormat = DataFormat.TwosComplement)]
        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        private int _result = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private CommonVector _moreInfor = null;

        /// <summary>
        /// Null by default and skipped on write while null. After reading a message without tag 6
        /// it is still null, so check it before use.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"moreInfor", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public CommonVector moreInfor
        {
            get { return _moreInfor; }
            set { _moreInfor = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
