/*
 * Describes one tower entry: an id, a type, an owner username, a level, a long silver amount, a
 * countdown and a list of DefenseLog records, as fields 1 to 7; ListTower carries these in bulk.
 * Scalars are skipped at their defaults and the list is filled in place when read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"Tower")]
    public partial class Tower : IExtensible
    {
        private int _id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _type = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The owner is stored as text, not as a reference to a User, so changing a User's username
        /// does not update towers already built.
        /// </summary>
        private string _username = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        private int _level = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// silver is a long, so amounts past int.MaxValue (2147483647) still fit; a value of
        /// 3000000000 is written as a five-byte varint after the tag.
        /// </summary>
        private long _silver = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(5, IsRequired = false, Name = @"silver", DataFormat = DataFormat.TwosComplement)]
        public long silver
        {
            get { return _silver; }
            set { _silver = value; }
        }
        /// <summary>
        /// A plain int with nothing in this class counting it down; it changes only when set or
        /// read from the wire.
        /// </summary>
        private int _countdown = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"countdown", DataFormat = DataFormat.TwosComplement)]
        public int countdown
        {
            get { return _countdown; }
            set { _countdown = value; }
        }
        /// <summary>
        /// Each DefenseLog is written length-prefixed under tag 0x3A, one entry per element in list
        /// order; an empty list writes nothing, and a read appends to this existing list.
        /// </summary>
        private readonly List<DefenseLog> _attacker = new List<DefenseLog>();

        [ProtoMember(7, Name = @"attacker", DataFormat = DataFormat.Default)]
        public List<DefenseLog> attacker
        {
            get { return _attacker; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
