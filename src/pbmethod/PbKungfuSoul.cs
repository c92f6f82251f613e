/*
 * Carries three int values keyed by field numbers 1 to 3, userId, kungfuId and number, each a
 * varint that is left off when zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"PbKungfuSoul")]
    public partial class PbKungfuSoul : IExtensible
    {
        /// <summary>
        /// With all three fields zero the message encodes to zero bytes, so an empty instance and a
        /// default one read back identically.
        /// </summary>
        private int _userId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = DataFormat.TwosComplement)]
        public int userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private int _kungfuId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"kungfuId", DataFormat = DataFormat.TwosComplement)]
        public int kungfuId
        {
            get { return _kungfuId; }
            set { _kungfuId = value; }
        }
        /// <summary>
        /// A negative number is accepted but costs ten bytes in TwosComplement form; for example -1
        /// is written as the tag 0x18 followed by ten bytes, while 1 takes one.
        /// </summary>
        private int _number = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"number", DataFormat = DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
