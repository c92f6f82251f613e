/*
 * Carries two independent lists of TopBattle rows, aTop10 under field 1 and aTop under field 2;
 * reading sorts elements into their list by field number and keeps their order within each list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ListTopBattle")]
    public partial class ListTopBattle : IExtensible
    {
        /// <summary>
        /// Nothing here ties the two lists together: a row may appear in both, and neither list is
        /// sorted or capped by this class.
        /// </summary>
        private readonly List<TopBattle> _aTop10 = new List<TopBattle>();

        [ProtoMember(1, Name = @"aTop10", DataFormat = DataFormat.Default)]
        public List<TopBattle> aTop10
        {
            get { return _aTop10; }
        }

        private readonly List<TopBattle> _aTop = new List<TopBattle>();

        [ProtoMember(2, Name = @"aTop", DataFormat = DataFormat.Default)]
        public List<TopBattle> aTop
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
