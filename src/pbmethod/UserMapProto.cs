/*
 * Declares the map message: a piece count, a list of ints, and lists of nested UserIslandProto and
 * EventProto messages, tagged 1 to 4. The lists are readonly and get-only, so reading fills each
 * instance's own lists by adding items, and reading into an instance that already holds items
 * appends to them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"UserMapProto")]
    public partial class UserMapProto : IExtensible
    {
        private int _piece = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"piece", DataFormat = DataFormat.TwosComplement)]
        public int piece
        {
            get { return _piece; }
            set { _piece = value; }
        }
        /// <summary>
        /// No IsPacked is set, so each int is written as its own tag and varint; the packed form is
        /// still read, which ReadsPackedListsAndMergesRepeatedMessages checks.
        /// </summary>
        private readonly List<int> _aGift = new List<int>();

        [ProtoMember(2, Name = @"aGift", DataFormat = DataFormat.TwosComplement)]
        public List<int> aGift
        {
            get { return _aGift; }
        }

        private readonly List<UserIslandProto> _aIsland = new List<UserIslandProto>();

        [ProtoMember(3, Name = @"aIsland", DataFormat = DataFormat.Default)]
        public List<UserIslandProto> aIsland
        {
            get { return _aIsland; }
        }

        private readonly List<EventProto> _aEvent = new List<EventProto>();

        [ProtoMember(4, Name = @"aEvent", DataFormat = DataFormat.Default)]
        public List<EventProto> aEvent
        {
            get { return _aEvent; }
        }

        /// <summary>
        /// Holds unknown fields the same way as in UserIslandProto, so they survive a decode and a
        /// re-encode.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
