/*
 * Holds a list of 64-bit integers and a list of strings as a generic protobuf-net message. The two
 * lists are independent and need not match in length.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"CommonVector")]
    public partial class CommonVector : IExtensible
    {
        /// <summary>
        /// The list is unpacked, so each long gets its own 08 tag; values 1 and 2 encode as 08 01
        /// 08 02.
        /// </summary>
        private readonly List<long> _aLong = new List<long>();

        [ProtoMember(1, Name = @"aLong", DataFormat = DataFormat.TwosComplement)]
        public List<long> aLong
        {
            get { return _aLong; }
        }

        private readonly List<string> _aString = new List<string>();

        [ProtoMember(2, Name = @"aString", DataFormat = DataFormat.Default)]
        public List<string> aString
        {
            get { return _aString; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
