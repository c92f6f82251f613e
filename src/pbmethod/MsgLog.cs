/*
 * Records one message entry: an int id, a text message and a long time, the element type of
 * ListMsg. All three fields default to zero or empty and are skipped when they hold those values.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"MsgLog")]
    public partial class MsgLog : IExtensible
    {
        /// <summary>
        /// An id of 0 cannot be told apart on the wire from a missing id, since 0 is the default
        /// and is never written.
        /// </summary>
        private int _id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _message = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private long _time = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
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
