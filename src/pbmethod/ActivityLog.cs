/*
 * Describes one activity log entry as a protobuf-net message with sixteen numbered fields: ids,
 * names, a hero list, counters, a time stamp, flags and event values. Each scalar has a
 * DefaultValue equal to its initializer, so protobuf-net leaves it off the wire while it is
 * unchanged. When a decoder finds no field, the initializer stays in place. The hero list has no
 * setter, so deserialization adds into the list built at construction. Fields the class does not
 * define are read into the extension object, so they survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"ActivityLog")]
    public partial class ActivityLog : IExtensible
    {
        private int _id = default(int);

        /// <summary>
        /// TwosComplement writes a plain varint, so id 7 becomes 08 07. A negative id is
        /// sign-extended to ten bytes instead of using ZigZag's short form.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _oppId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"oppId", DataFormat = DataFormat.TwosComplement)]
        public int oppId
        {
            get { return _oppId; }
            set { _oppId = value; }
        }
        /// <summary>
        /// Starts as the empty string to match DefaultValue, so an unset name is never written and
        /// decodes back as empty rather than null.
        /// </summary>
        private string _oppName = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"oppName", DataFormat = DataFormat.Default)]
        public string oppName
        {
            get { return _oppName; }
            set { _oppName = value; }
        }
        private string _clanName = "";

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"clanName", DataFormat = DataFormat.Default)]
        public string clanName
        {
            get { return _clanName; }
            set { _clanName = value; }
        }
        /// <summary>
        /// This list is readonly and has no setter, so protobuf-net adds decoded elements to this
        /// instance; decoding into an object that already has heroes appends to them. Without
        /// IsPacked each element gets its own tag, so heroes 3 and 11 encode as 28 03 28 0B.
        /// </summary>
        private readonly List<int> _hero = new List<int>();

        [ProtoMember(5, Name = @"hero", DataFormat = DataFormat.TwosComplement)]
        public List<int> hero
        {
            get { return _hero; }
        }

        private int _trophy = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"trophy", DataFormat = DataFormat.TwosComplement)]
        public int trophy
        {
            get { return _trophy; }
            set { _trophy = value; }
        }
        private int _silver = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"silver", DataFormat = DataFormat.TwosComplement)]
        public int silver
        {
            get { return _silver; }
            set { _silver = value; }
        }
        private int _hornor = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"hornor", DataFormat = DataFormat.TwosComplement)]
        public int hornor
        {
            get { return _hornor; }
            set { _hornor = value; }
        }
        private int _revenge = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"revenge", DataFormat = DataFormat.TwosComplement)]
        public int revenge
        {
            get { return _revenge; }
            set { _revenge = value; }
        }
        private int _type = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// A 64-bit varint: values up to 2^63-1 fit, and 0 is dropped because it equals the
        /// default.
        /// </summary>
        private long _time = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(11, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public long time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// Booleans are written as varint 0 or 1. False matches the default and is omitted, so only
        /// true appears on the wire, as 60 01 for field 12.
        /// </summary>
        private bool _replay = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(12, IsRequired = false, Name = @"replay", DataFormat = DataFormat.Default)]
        public bool replay
        {
            get { return _replay; }
            set { _replay = value; }
        }
        private int _aevent = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(13, IsRequired = false, Name = @"aevent", DataFormat = DataFormat.TwosComplement)]
        public int aevent
        {
            get { return _aevent; }
            set { _aevent = value; }
        }
        private bool _isWin = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(14, IsRequired = false, Name = @"isWin", DataFormat = DataFormat.Default)]
        public bool isWin
        {
            get { return _isWin; }
            set { _isWin = value; }
        }
        private int _wanted = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(15, IsRequired = false, Name = @"wanted", DataFormat = DataFormat.TwosComplement)]
        public int wanted
        {
            get { return _wanted; }
            set { _wanted = value; }
        }
        /// <summary>
        /// Field 16 is the first whose tag needs two bytes: (16 &lt;&lt; 3) | 0 = 128, written as
        /// 80 01, so a value of 5 becomes 80 01 05.
        /// </summary>
        private int _wantedgold = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(16, IsRequired = false, Name = @"wantedgold", DataFormat = DataFormat.TwosComplement)]
        public int wantedgold
        {
            get { return _wantedgold; }
            set { _wantedgold = value; }
        }

        /// <summary>
        /// Holds wire fields that match no member. The helper below creates it only when
        /// protobuf-net asks with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
