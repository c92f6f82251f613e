/*
 * Describes one clan member as a protobuf-net message of ten optional fields: identity, name,
 * trophy and war points, level, troop counts, avatar and two flags. Fields holding 0, empty or
 * false are omitted, so a member with only an id of 7 encodes as 08 07. Decoding a message with
 * absent fields leaves the constructor defaults in place. Fields the class does not recognize go
 * to the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ClanMember")]
    public partial class ClanMember : IExtensible
    {
        private int _id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _trophy = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"trophy", DataFormat = DataFormat.TwosComplement)]
        public int trophy
        {
            get { return _trophy; }
            set { _trophy = value; }
        }
        private int _warPoint = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"warPoint", DataFormat = DataFormat.TwosComplement)]
        public int warPoint
        {
            get { return _warPoint; }
            set { _warPoint = value; }
        }
        private int _level = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// This is a plain varint int, so a negative count is sign-extended to ten bytes instead of
        /// taking ZigZag's short form.
        /// </summary>
        private int _receiveTroop = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"receiveTroop", DataFormat = DataFormat.TwosComplement)]
        public int receiveTroop
        {
            get { return _receiveTroop; }
            set { _receiveTroop = value; }
        }
        private int _sendTroop = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"sendTroop", DataFormat = DataFormat.TwosComplement)]
        public int sendTroop
        {
            get { return _sendTroop; }
            set { _sendTroop = value; }
        }
        private int _avatar = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"avatar", DataFormat = DataFormat.TwosComplement)]
        public int avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
        }
        /// <summary>
        /// Both flags drop out when false. isNew set to true writes 48 01 at field 9, and inWar set
        /// to true writes 50 01 at field 10.
        /// </summary>
        private bool _isNew = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(9, IsRequired = false, Name = @"isNew", DataFormat = DataFormat.Default)]
        public bool isNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }
        private bool _inWar = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(10, IsRequired = false, Name = @"inWar", DataFormat = DataFormat.Default)]
        public bool inWar
        {
            get { return _inWar; }
            set { _inWar = value; }
        }

        /// <summary>
        /// Filled from unrecognized fields during decode and written back on encode, so those
        /// fields pass through this type unchanged.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
