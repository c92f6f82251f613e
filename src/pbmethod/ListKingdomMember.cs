/*
 * Wraps a list of KingdomMember entries as a protobuf-net message; Kingdom holds several of these
 * as its field 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListKingdomMember")]
    public partial class ListKingdomMember : IExtensible
    {
        /// <summary>
        /// This list has no setter, so decoded members are added to the existing list in wire
        /// order, each as a length-delimited field 1 record.
        /// </summary>
        private readonly List<KingdomMember> _aMember = new List<KingdomMember>();

        [ProtoMember(1, Name = @"aMember", DataFormat = DataFormat.Default)]
        public List<KingdomMember> aMember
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
