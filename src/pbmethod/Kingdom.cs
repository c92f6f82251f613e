/*
 * Groups a point list, a rank list and a list of member lists as one protobuf-net message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"Kingdom")]
    public partial class Kingdom : IExtensible
    {
        /// <summary>
        /// point and rank are separate repeated fields, and nothing here keeps them the same length
        /// or aligned by index.
        /// </summary>
        private readonly List<int> _point = new List<int>();

        [ProtoMember(1, Name = @"point", DataFormat = DataFormat.TwosComplement)]
        public List<int> point
        {
            get { return _point; }
        }

        private readonly List<int> _rank = new List<int>();

        [ProtoMember(2, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public List<int> rank
        {
            get { return _rank; }
        }

        /// <summary>
        /// Each element is a nested ListKingdomMember, so members arrive as a list of lists. Every
        /// inner list is one length-delimited field 3 record with tag 1A.
        /// </summary>
        private readonly List<ListKingdomMember> _member = new List<ListKingdomMember>();

        [ProtoMember(3, Name = @"member", DataFormat = DataFormat.Default)]
        public List<ListKingdomMember> member
        {
            get { return _member; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
