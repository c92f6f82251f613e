/*
 * Records one defense entry as a protobuf-net message: a screen name, a silver amount, a message
 * text and a time, with both numbers 64-bit. Values equal to 0 or the empty string are omitted on
 * encode and restored from the initializers on decode.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"DefenseLog")]
    public partial class DefenseLog : IExtensible
    {
        private string _screenname = "";

        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"screenname", DataFormat = DataFormat.Default)]
        public string screenname
        {
            get { return _screenname; }
            set { _screenname = value; }
        }
        /// <summary>
        /// A long holds amounts beyond int range; 5000000000 takes a five-byte varint after the 10
        /// tag.
        /// </summary>
        private long _silver = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(2, IsRequired = false, Name = @"silver", DataFormat = DataFormat.TwosComplement)]
        public long silver
        {
            get { return _silver; }
            set { _silver = value; }
        }
        private string _message = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private long _time = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(4, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public long time
        {
            get { return _time; }
            set { _time = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
