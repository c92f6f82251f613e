/*
 * Wraps a list of CommonVector messages in one protobuf-net message, so a batch of vectors travels
 * as a single value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListCommonVector")]
    public partial class ListCommonVector : IExtensible
    {
        /// <summary>
        /// Each vector is nested under tag 0A with its length, so an empty inner vector is still
        /// written as 0A 00.
        /// </summary>
        private readonly List<CommonVector> _aVector = new List<CommonVector>();

        [ProtoMember(1, Name = @"aVector", DataFormat = DataFormat.Default)]
        public List<CommonVector> aVector
        {
            get { return _aVector; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
