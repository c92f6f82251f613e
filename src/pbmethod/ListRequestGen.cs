/*
 * Groups RequestGen entries under repeated field 1, the same field number and element type that
 * SelectHero uses, so the bytes of one parse as the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListRequestGen")]
    public partial class ListRequestGen : IExtensible
    {
        private readonly List<RequestGen> _aRequestGen = new List<RequestGen>();

        [ProtoMember(1, Name = @"aRequestGen", DataFormat = DataFormat.Default)]
        public List<RequestGen> aRequestGen
        {
            get { return _aRequestGen; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
