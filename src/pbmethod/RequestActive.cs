/*
 * Carries three ints, id, block and index, plus a list of float parameters, as fields 1 to 4. The
 * ints use varint encoding and the floats a fixed four-byte form.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"RequestActive")]
    public partial class RequestActive : IExtensible
    {
        private int _id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// block and index default to 0 and are omitted at 0, so a reader cannot tell 0 from an
        /// absent value.
        /// </summary>
        private int _block = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"block", DataFormat = DataFormat.TwosComplement)]
        public int block
        {
            get { return _block; }
            set { _block = value; }
        }
        private int _index = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Floats are written unpacked with FixedSize: each value costs a one-byte tag 0x25 plus
        /// four bytes, so a list of three floats takes 15 bytes whatever their values, and an empty
        /// list takes none.
        /// </summary>
        private readonly List<float> _param = new List<float>();

        [ProtoMember(4, Name = @"param", DataFormat = DataFormat.FixedSize)]
        public List<float> param
        {
            get { return _param; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
