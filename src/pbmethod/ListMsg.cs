/*
 * Carries a list of MsgLog entries as repeated field 1; unknown fields met while reading are
 * parked in extensionObject and written back on the next serialize.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListMsg")]
    public partial class ListMsg : IExtensible
    {
        private readonly List<MsgLog> _aMsg = new List<MsgLog>();

        [ProtoMember(1, Name = @"aMsg", DataFormat = DataFormat.Default)]
        public List<MsgLog> aMsg
        {
            get { return _aMsg; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
