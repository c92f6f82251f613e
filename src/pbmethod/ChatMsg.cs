/*
 * Carries one chat message as a protobuf-net message: a 64-bit request time, sender id and name,
 * text, a type code and a clan icon. Every field has a DefaultValue equal to its initializer. Zero
 * numbers and empty strings are therefore left off the wire and read back as those same defaults.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ChatMsg")]
    public partial class ChatMsg : IExtensible
    {
        /// <summary>
        /// This is a varint without ZigZag, so 300 encodes as 08 AC 02, while a negative time costs
        /// ten bytes.
        /// </summary>
        private long _reqTime = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name = @"reqTime", DataFormat = DataFormat.TwosComplement)]
        public long reqTime
        {
            get { return _reqTime; }
            set { _reqTime = value; }
        }
        private int _userId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"userId", DataFormat = DataFormat.TwosComplement)]
        public int userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private string _screenName = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"screenName", DataFormat = DataFormat.Default)]
        public string screenName
        {
            get { return _screenName; }
            set { _screenName = value; }
        }
        /// <summary>
        /// Strings are written as UTF-8 with a length prefix. An empty message is omitted, and the
        /// empty initializer means a missing field never yields null.
        /// </summary>
        private string _message = "";

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private int _type = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _clanIcon = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"clanIcon", DataFormat = DataFormat.TwosComplement)]
        public int clanIcon
        {
            get { return _clanIcon; }
            set { _clanIcon = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
