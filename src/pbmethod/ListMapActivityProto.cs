/*
 * Wraps a list of MapActivityProto messages as repeated field 1, so a whole list travels as one
 * protobuf message; the list is created once and filled in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListMapActivityProto")]
    public partial class ListMapActivityProto : IExtensible
    {
        private readonly List<MapActivityProto> _aActivity = new List<MapActivityProto>();

        [ProtoMember(1, Name = @"aActivity", DataFormat = DataFormat.Default)]
        public List<MapActivityProto> aActivity
        {
            get { return _aActivity; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Fields this contract does not declare are kept in extensionObject when read, so they are
        /// written back out on the next serialize.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
