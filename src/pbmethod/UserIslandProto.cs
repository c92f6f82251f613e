/*
 * Declares the protobuf message for one island: five optional scalar members tagged 1 to 5, which
 * protobuf-net reads and writes through the ProtoContract and ProtoMember attributes. Ints use the
 * TwosComplement format, so a negative value is written as a ten-byte varint and not as zigzag.
 * Each backing field starts at the value named by its DefaultValue attribute, so a fresh instance
 * holds only defaults, and the attribute model leaves those out of the output.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"UserIslandProto")]
    public partial class UserIslandProto : IExtensible
    {
        private int _id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starts as the empty string and not null, matching its DefaultValue. An unset name is
        /// therefore not written, and a new instance read from bytes without field 2 still holds
        /// "".
        /// </summary>
        private string _name = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _level = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _avatar = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"avatar", DataFormat = DataFormat.TwosComplement)]
        public int avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
        }
        private int _status = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Fields that no ProtoMember declares are kept in extensionObject while reading.
        /// protobuf-net asks for that store with createIfMissing true when it has something to
        /// keep, so those fields go out again when the message is encoded.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
