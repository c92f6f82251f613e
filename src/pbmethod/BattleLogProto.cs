/*
 * Declares the BattleLogProto message contract for protobuf-net, mapping field numbers 1 to 6 to
 * name, level, trophy, the aHero and resource int lists and logId. Members start at their
 * defaults, and the DefaultValue attributes repeat those defaults. Unknown wire fields are held in
 * an extension object exposed through IExtensible.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace pbmethod
{
    [Serializable, ProtoContract(Name="BattleLogProto")]
    public partial class BattleLogProto : IExtensible
    {
        /// <summary>
        /// Initial values match the DefaultValue attributes, so a newly constructed instance
        /// already holds every member's default.
        /// </summary>
        private string _name = "";
        private int _level = 0;
        private int _trophy = 0;
        /// <summary>
        /// The lists start empty rather than null, so the serializer's Read appends decoded values
        /// to these instances.
        /// </summary>
        private List<int> _aHero = new List<int>();
        private List<int> _resource = new List<int>();
        private string _logId = "";
        /// <summary>
        /// Holds fields that the contract does not recognise, so they survive a read.
        /// </summary>
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
    	public string name
    	{
    		
            get { return _name; }
            set { _name = value; }
    	}

        /// <summary>
        /// TwosComplement encodes the int as a plain varint rather than a zigzag one.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
    	public int level
    	{
    		
            get { return _level; }
            set { _level = value; }
    	}

        [ProtoMember(3, IsRequired = false, Name="trophy", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
    	public int trophy
    	{
    		
            get { return _trophy; }
            set { _trophy = value; }
    	}

        [ProtoMember(4, IsRequired = false, Name="aHero", DataFormat = DataFormat.TwosComplement)]
        public List<int> aHero
    	{
    		
            get { return _aHero; }
            set { _aHero = value; }
    	}

        [ProtoMember(5, IsRequired = false, Name="resource", DataFormat = DataFormat.TwosComplement)]
        public List<int> resource
    	{
    		
            get { return _resource; }
            set { _resource = value; }
    	}

        [ProtoMember(6, IsRequired = false, Name="logId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
    	public string logId
    	{
    		
            get { return _logId; }
            set { _logId = value; }
    	}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Extensible.GetExtensionObject returns the stored extension and creates it on demand
            // when createIfMissing is true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
