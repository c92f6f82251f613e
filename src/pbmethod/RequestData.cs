/*
 * Wraps a session string with one optional Action under field 2 and a list of further Action
 * values under field 3. Action here is looked up in the pbmethod namespace before the using
 * directives, so a pbmethod.Action type takes precedence over System.Action.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"RequestData")]
    public partial class RequestData : IExtensible
    {
        /// <summary>
        /// Defaults to "" and an empty value is skipped when writing, so unlike Login.session a
        /// missing field 1 reads back as an empty string.
        /// </summary>
        private string _session = "";

        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"session", DataFormat = DataFormat.Default)]
        public string session
        {
            get { return _session; }
            set { _session = value; }
        }
        private Action _action = null;

        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"action", DataFormat = DataFormat.Default)]
        public Action action
        {
            get { return _action; }
            set { _action = value; }
        }
        /// <summary>
        /// Independent of action: a message may carry the single action, the list, both or neither.
        /// </summary>
        private readonly List<Action> _newAction = new List<Action>();

        [ProtoMember(3, Name = @"newAction", DataFormat = DataFormat.Default)]
        public List<Action> newAction
        {
            get { return _newAction; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
