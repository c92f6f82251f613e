/*
 * Describes one map activity entry: an int type, an island id, a name, a long time value and an
 * optional nested BattleLogProto; ListMapActivityProto carries these in bulk. Values equal to
 * their defaults are left out when written and restored from the field initializers when read.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"MapActivityProto")]
    public partial class MapActivityProto : IExtensible
    {
        /// <summary>
        /// TwosComplement makes this a plain varint: type 1 is written as tag 0x08 then 0x01, two
        /// bytes in all, while type 0 writes nothing.
        /// </summary>
        private int _type = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _islandId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"islandId", DataFormat = DataFormat.TwosComplement)]
        public int islandId
        {
            get { return _islandId; }
            set { _islandId = value; }
        }
        private string _name = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// A long in varint form: a value up to 127 takes one byte after the tag, and each further
        /// 7 bits of magnitude adds a byte, up to ten bytes.
        /// </summary>
        private long _time = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(4, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public long time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// Null means no battle log; a null reference is not written, and a present one is written
        /// length-prefixed under field 5 inside this message.
        /// </summary>
        private BattleLogProto _battleLog = null;

        [DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name = @"battleLog", DataFormat = DataFormat.Default)]
        public BattleLogProto battleLog
        {
            get { return _battleLog; }
            set { _battleLog = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
