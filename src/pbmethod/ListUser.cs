/*
 * Pairs a list of User messages (field 1) with a name string (field 2); ListTopUser nests these,
 * so each instance forms one named group of users.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListUser")]
    public partial class ListUser : IExtensible
    {
        private readonly List<User> _aUser = new List<User>();

        [ProtoMember(1, Name = @"aUser", DataFormat = DataFormat.Default)]
        public List<User> aUser
        {
            get { return _aUser; }
        }

        /// <summary>
        /// An empty name counts as the default and is left off the wire, so a missing field 2 reads
        /// back as "" through this initializer rather than null.
        /// </summary>
        private string _name = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
