/*
 * Carries a list of Action values under field 2; field 1 is not declared, so a field 1 arriving on
 * the wire is kept in extensionObject rather than dropped and is written back out on reserialize.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ResponseData")]
    public partial class ResponseData : IExtensible
    {
        private readonly List<Action> _aAction = new List<Action>();

        [ProtoMember(2, Name = @"aAction", DataFormat = DataFormat.Default)]
        public List<Action> aAction
        {
            get { return _aAction; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
