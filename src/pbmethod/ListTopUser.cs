/*
 * Wraps ListUser messages as repeated field 1, giving a two-level nesting of named groups that
 * each hold User messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListTopUser")]
    public partial class ListTopUser : IExtensible
    {
        private readonly List<ListUser> _aTop = new List<ListUser>();

        [ProtoMember(1, Name = @"aTop", DataFormat = DataFormat.Default)]
        public List<ListUser> aTop
        {
            get { return _aTop; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
