/*
 * A protobuf-net message with five optional integers, a bool and an optional CommonVector
 * sub-message. It is the element type of HeroAttack's callHero list. Zero, false and null are all
 * left off the wire, so a freshly created instance encodes to an empty message.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"NewHero")]
    public partial class NewHero : IExtensible
    {
        private int _team = default(int);

        /// <summary>
        /// Attribute order varies from member to member here but has no effect. The tag number and
        /// the default alone decide how each field is encoded.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"team", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int team
        {
            get { return _team; }
            set { _team = value; }
        }
        private int _pos = default(int);

        [ProtoMember(2, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private int _id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _hp = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private int _anger = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"anger", DataFormat = DataFormat.TwosComplement)]
        public int anger
        {
            get { return _anger; }
            set { _anger = value; }
        }
        private bool _isGhost = default(bool);

        /// <summary>
        /// The bool is written as a one-byte varint, 1 for true. False matches the declared default
        /// and is not written, so the field reads back false when tag 6 is absent.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"isGhost", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isGhost
        {
            get { return _isGhost; }
            set { _isGhost = value; }
        }
        private CommonVector _aValue = null;

        /// <summary>
        /// Stays null unless tag 7 is present on read, so anything that uses aValue must check for
        /// null first.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"aValue", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public CommonVector aValue
        {
            get { return _aValue; }
            set { _aValue = value; }
        }

        /// <summary>
        /// Lazily created store for unknown fields, kept so that re-serializing a decoded NewHero
        /// preserves them.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
