/*
 * Bundles a session string, an optional User, a list of integer hero ids and a list of text
 * messages into one protobuf message. Every member is optional on the wire, so any combination may
 * be absent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"Login")]
    public partial class Login : IExtensible
    {
        /// <summary>
        /// No initializer and no DefaultValue, unlike RequestData.session: a missing field 1 leaves
        /// null, and a null value is skipped when writing, so readers of this property see null,
        /// not "", when no session was sent.
        /// </summary>
        private string _session;

        [ProtoMember(1, IsRequired = false, Name = @"session", DataFormat = DataFormat.Default)]
        public string session
        {
            get { return _session; }
            set { _session = value; }
        }
        private User _user = null;

        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"user", DataFormat = DataFormat.Default)]
        public User user
        {
            get { return _user; }
            set { _user = value; }
        }
        /// <summary>
        /// Written unpacked: each id carries its own one-byte tag 0x18 plus a varint, so id 5 costs
        /// 2 bytes and id -1 costs 11, since a negative int in two's-complement varint form takes
        /// ten bytes.
        /// </summary>
        private readonly List<int> _aHeroId = new List<int>();

        [ProtoMember(3, Name = @"aHeroId", DataFormat = DataFormat.TwosComplement)]
        public List<int> aHeroId
        {
            get { return _aHeroId; }
        }

        private readonly List<string> _aMsg = new List<string>();

        [ProtoMember(4, Name = @"aMsg", DataFormat = DataFormat.Default)]
        public List<string> aMsg
        {
            get { return _aMsg; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
