/*
 * Gathers one optional PbHero with three lists, of PbKungfu, PbItem and PbGem, into one message;
 * the hero is nested by reference and the lists are filled in place, so a slot with nothing set
 * serializes to an empty message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"PbSlot")]
    public partial class PbSlot : IExtensible
    {
        /// <summary>
        /// Null is the default: a null hero is skipped when writing and a missing field 1 reads
        /// back as null, so consumers check for it before use.
        /// </summary>
        private PbHero _hero = null;

        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"hero", DataFormat = DataFormat.Default)]
        public PbHero hero
        {
            get { return _hero; }
            set { _hero = value; }
        }
        /// <summary>
        /// No link is enforced between these lists and the hero; each list may be any length,
        /// including empty, independently of the others.
        /// </summary>
        private readonly List<PbKungfu> _skill = new List<PbKungfu>();

        [ProtoMember(2, Name = @"skill", DataFormat = DataFormat.Default)]
        public List<PbKungfu> skill
        {
            get { return _skill; }
        }

        private readonly List<PbItem> _item = new List<PbItem>();

        [ProtoMember(3, Name = @"item", DataFormat = DataFormat.Default)]
        public List<PbItem> item
        {
            get { return _item; }
        }

        private readonly List<PbGem> _gem = new List<PbGem>();

        [ProtoMember(4, Name = @"gem", DataFormat = DataFormat.Default)]
        public List<PbGem> gem
        {
            get { return _gem; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
