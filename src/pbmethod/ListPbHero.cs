/*
 * Holds PbHero messages as repeated field 1; an empty list writes no bytes at all, so an empty
 * message and one with an empty list read back the same.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListPbHero")]
    public partial class ListPbHero : IExtensible
    {
        private readonly List<PbHero> _aHero = new List<PbHero>();

        [ProtoMember(1, Name = @"aHero", DataFormat = DataFormat.Default)]
        public List<PbHero> aHero
        {
            get { return _aHero; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
