/*
 * Wraps a list of chat messages and a separate count as one protobuf-net message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ChatHistory")]
    public partial class ChatHistory : IExtensible
    {
        /// <summary>
        /// This list has no setter, so decoded ChatMsg entries are appended in wire order. Decoding
        /// into an instance that already holds messages adds the new ones after the old.
        /// </summary>
        private readonly List<ChatMsg> _aChat = new List<ChatMsg>();

        [ProtoMember(1, Name = @"aChat", DataFormat = DataFormat.Default)]
        public List<ChatMsg> aChat
        {
            get { return _aChat; }
        }

        /// <summary>
        /// number is stored apart from aChat, and nothing here keeps it equal to aChat.Count. A
        /// value of 0 is not written.
        /// </summary>
        private int _number = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"number", DataFormat = DataFormat.TwosComplement)]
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
