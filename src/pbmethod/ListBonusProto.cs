/*
 * Pairs a title with a list of BonusProto entries as one protobuf-net message, keeping fields the
 * class does not define for round trips.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListBonusProto")]
    public partial class ListBonusProto : IExtensible
    {
        private string _title = "";

        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// This readonly list is filled in place, with each BonusProto arriving as its own field 2
        /// record (tag 12). An empty list with an empty title encodes to no bytes.
        /// </summary>
        private readonly List<BonusProto> _aBonus = new List<BonusProto>();

        [ProtoMember(2, Name = @"aBonus", DataFormat = DataFormat.Default)]
        public List<BonusProto> aBonus
        {
            get { return _aBonus; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
