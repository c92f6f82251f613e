/*
 * A top-level protobuf-net message that holds three readonly repeated fields: longs at tag 1,
 * strings at tag 2 and nested Citadel messages at tag 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"CitadelConfig")]
    public partial class CitadelConfig : IExtensible
    {
        private readonly List<long> _aLong = new List<long>();

        [ProtoMember(1, Name = @"aLong", DataFormat = DataFormat.TwosComplement)]
        public List<long> aLong
        {
            get { return _aLong; }
        }

        private readonly List<string> _aStr = new List<string>();

        /// <summary>
        /// Each string is its own length-delimited entry. All three lists are getter-only, so
        /// decoding appends to them, and they cannot be replaced through the property.
        /// </summary>
        [ProtoMember(2, Name = @"aStr", DataFormat = DataFormat.Default)]
        public List<string> aStr
        {
            get { return _aStr; }
        }

        private readonly List<Citadel> _aCitadel = new List<Citadel>();

        /// <summary>
        /// Each Citadel becomes a length-delimited sub-message, written in list order.
        /// </summary>
        [ProtoMember(3, Name = @"aCitadel", DataFormat = DataFormat.Default)]
        public List<Citadel> aCitadel
        {
            get { return _aCitadel; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
