/*
 * Holds one action as a protobuf-net message: an integer id in field 1 and an opaque byte payload
 * in field 2. Fields the class does not define are kept for round trips.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"Action")]
    public partial class Action : IExtensible
    {
        private int _actionId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"actionId", DataFormat = DataFormat.TwosComplement)]
        public int actionId
        {
            get { return _actionId; }
            set { _actionId = value; }
        }
        private byte[] _data;

        /// <summary>
        /// This is a length-delimited field, so a 3-byte payload encodes as 12 03 followed by the
        /// three bytes. A null payload is not written at all.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
