/*
 * Holds Tower messages as repeated field 1 named aTowr; the wire carries only the number 1, so
 * renaming the property leaves existing bytes readable.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListTower")]
    public partial class ListTower : IExtensible
    {
        private readonly List<Tower> _aTowr = new List<Tower>();

        [ProtoMember(1, Name = @"aTowr", DataFormat = DataFormat.Default)]
        public List<Tower> aTowr
        {
            get { return _aTowr; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
