/*
 * Describes one generation request with four ints, heroId, block, level and position, as fields 1
 * to 4; ListRequestGen and SelectHero both carry lists of it.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"RequestGen")]
    public partial class RequestGen : IExtensible
    {
        /// <summary>
        /// Every field defaults to 0 and 0 is never written, so a request of all zeros encodes to
        /// zero bytes and a hero id of 0 reads the same as no hero id.
        /// </summary>
        private int _heroId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"heroId", DataFormat = DataFormat.TwosComplement)]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        private int _block = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"block", DataFormat = DataFormat.TwosComplement)]
        public int block
        {
            get { return _block; }
            set { _block = value; }
        }
        private int _level = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Field 4 has tag (4 &lt;&lt; 3) | 0 = 0x20; a position of 200 follows as two varint
        /// bytes, 0xC8 0x01, for three bytes in all.
        /// </summary>
        private int _position = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"position", DataFormat = DataFormat.TwosComplement)]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
