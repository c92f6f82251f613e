/*
 * Wraps a single repeated field of UserMail sub-messages at tag 1, so a list of them can travel as
 * one protobuf-net message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
        [Serializable]
        [ProtoContract(Name = @"ListUserMail")]
        public partial class ListUserMail : IExtensible
        {
            private readonly List<UserMail> _aUserMail = new List<UserMail>();

            /// <summary>
            /// Getter-only list. An empty list encodes to zero bytes, and decoding appends each
            /// UserMail in wire order.
            /// </summary>
            [ProtoMember(1, Name = @"aUserMail", DataFormat = DataFormat.Default)]
            public List<UserMail> aUserMail
            {
                get { return _aUserMail; }
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
   
    
}
