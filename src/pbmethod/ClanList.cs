/*
 * Wraps a list of ClanInfor entries as a single protobuf-net message with a repeated field 1,
 * keeping fields the class does not define for round trips.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ClanList")]
    public partial class ClanList : IExtensible
    {
        /// <summary>
        /// An empty list writes nothing, so an empty ClanList with no extension data encodes to
        /// zero bytes.
        /// </summary>
        private readonly List<ClanInfor> _clan = new List<ClanInfor>();

        [ProtoMember(1, Name = @"clan", DataFormat = DataFormat.Default)]
        public List<ClanInfor> clan
        {
            get { return _clan; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
