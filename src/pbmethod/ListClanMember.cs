/*
 * Wraps a list of ClanMember entries in a protobuf-net message so the whole list can be sent as
 * one value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListClanMember")]
    public partial class ListClanMember : IExtensible
    {
        /// <summary>
        /// Decoding appends to this list, and an empty list produces no output bytes.
        /// </summary>
        private readonly List<ClanMember> _aMember = new List<ClanMember>();

        [ProtoMember(1, Name = @"aMember", DataFormat = DataFormat.Default)]
        public List<ClanMember> aMember
        {
            get { return _aMember; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
