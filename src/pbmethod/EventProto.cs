/*
 * Describes an event as a protobuf-net message: id, name, a position id, avatar, level, a 64-bit
 * remaining time, an info string and a list of service ids. Scalar fields equal to their defaults
 * are skipped on encode. The service list is readonly and filled in place on decode. Fields the
 * class does not define are kept through the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"EventProto")]
    public partial class EventProto : IExtensible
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
        private int _posId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"posId", DataFormat = DataFormat.TwosComplement)]
        public int posId
        {
            get { return _posId; }
            set { _posId = value; }
        }
        private int _avatar = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"avatar", DataFormat = DataFormat.TwosComplement)]
        public int avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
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
        /// timeLeft is a long written as a plain varint. Zero is dropped, so an event with no time
        /// left carries no field 6, and a reader sees 0 either way.
        /// </summary>
        private long _timeLeft = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(6, IsRequired = false, Name = @"timeLeft", DataFormat = DataFormat.TwosComplement)]
        public long timeLeft
        {
            get { return _timeLeft; }
            set { _timeLeft = value; }
        }
        private string _infor = "";

        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"infor", DataFormat = DataFormat.Default)]
        public string infor
        {
            get { return _infor; }
            set { _infor = value; }
        }
        /// <summary>
        /// This is a repeated int without packing, so services 1, 2 and 3 encode as 40 01 40 02 40
        /// 03, six bytes. Decoding appends to whatever the list already holds.
        /// </summary>
        private readonly List<int> _aService = new List<int>();

        [ProtoMember(8, Name = @"aService", DataFormat = DataFormat.TwosComplement)]
        public List<int> aService
        {
            get { return _aService; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
