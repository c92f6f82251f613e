/*
 * Holds one account's state as a flat protobuf message of 29 fields: identity strings, currency
 * amounts as longs, progression counters as ints, several int and string lists and a password
 * string. Login and ListUser embed it. Every scalar is optional and left off the wire at its
 * default, and every list is fixed at construction and filled in place, so a fresh instance
 * serializes to zero bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbmethod
{
    [Serializable]
    [ProtoContract(Name = @"User")]
    public partial class User : IExtensible
    {
        /// <summary>
        /// id 0 is the default and is never written, so an id of 0 and a missing id read back
        /// identically.
        /// </summary>
        private int _id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// username and screenname are separate strings; nothing here keeps them in step, and
        /// either may be empty, in which case it is omitted.
        /// </summary>
        private string _username = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        private string _screenname = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"screenname", DataFormat = DataFormat.Default)]
        public string screenname
        {
            get { return _screenname; }
            set { _screenname = value; }
        }
        /// <summary>
        /// gold, gem, star, exp and diamond are longs while the other counters are ints, so these
        /// five can exceed 2147483647 without wrapping.
        /// </summary>
        private long _gold = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(4, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        public long gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// A long count, unrelated to PbSlot.gem, which is a list of PbGem messages.
        /// </summary>
        private long _gem = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(5, IsRequired = false, Name = @"gem", DataFormat = DataFormat.TwosComplement)]
        public long gem
        {
            get { return _gem; }
            set { _gem = value; }
        }
        /// <summary>
        /// trophy is an int, unlike the long currencies around it; adding past int.MaxValue in
        /// unchecked arithmetic wraps to a negative value, which then costs ten bytes on the wire.
        /// </summary>
        private int _trophy = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"trophy", DataFormat = DataFormat.TwosComplement)]
        public int trophy
        {
            get { return _trophy; }
            set { _trophy = value; }
        }
        private long _star = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(7, IsRequired = false, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public long star
        {
            get { return _star; }
            set { _star = value; }
        }
        /// <summary>
        /// exp and level are stored separately; nothing here derives level from exp, so both must
        /// be set together to stay consistent.
        /// </summary>
        private long _exp = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public long exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _level = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// currentMap and currentMapLevel sit side by side with no check that the level belongs to
        /// the map; each is omitted at 0.
        /// </summary>
        private int _currentMap = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"currentMap", DataFormat = DataFormat.TwosComplement)]
        public int currentMap
        {
            get { return _currentMap; }
            set { _currentMap = value; }
        }
        private int _currentMapLevel = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(11, IsRequired = false, Name = @"currentMapLevel", DataFormat = DataFormat.TwosComplement)]
        public int currentMapLevel
        {
            get { return _currentMapLevel; }
            set { _currentMapLevel = value; }
        }
        /// <summary>
        /// shieldCountdown, like strengthCountdown below, is a plain int that nothing in this class
        /// decrements; it changes only when set or read from the wire.
        /// </summary>
        private int _shieldCountdown = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(12, IsRequired = false, Name = @"shieldCountdown", DataFormat = DataFormat.TwosComplement)]
        public int shieldCountdown
        {
            get { return _shieldCountdown; }
            set { _shieldCountdown = value; }
        }
        /// <summary>
        /// clanId 0 is the default and is omitted; clanName is stored separately as text, so the
        /// two can disagree if only one is set.
        /// </summary>
        private int _clanId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(13, IsRequired = false, Name = @"clanId", DataFormat = DataFormat.TwosComplement)]
        public int clanId
        {
            get { return _clanId; }
            set { _clanId = value; }
        }
        private string _clanName = "";

        [DefaultValue("")]
        [ProtoMember(14, IsRequired = false, Name = @"clanName", DataFormat = DataFormat.Default)]
        public string clanName
        {
            get { return _clanName; }
            set { _clanName = value; }
        }
        /// <summary>
        /// Field 15 is the last with a one-byte tag, (15 &lt;&lt; 3) | 0 = 120; from field 16 on,
        /// tags such as (16 &lt;&lt; 3) | 0 = 128 need two varint bytes, so each field below costs
        /// one byte more than those above.
        /// </summary>
        private int _firstHeroId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(15, IsRequired = false, Name = @"firstHeroId", DataFormat = DataFormat.TwosComplement)]
        public int firstHeroId
        {
            get { return _firstHeroId; }
            set { _firstHeroId = value; }
        }
        /// <summary>
        /// bonusNumber, msgNumber and achieveNumber are counts carried as ints with no link to any
        /// list here; msgNumber, for example, need not equal the length of any ListMsg.
        /// </summary>
        private int _bonusNumber = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(16, IsRequired = false, Name = @"bonusNumber", DataFormat = DataFormat.TwosComplement)]
        public int bonusNumber
        {
            get { return _bonusNumber; }
            set { _bonusNumber = value; }
        }
        private int _msgNumber = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(17, IsRequired = false, Name = @"msgNumber", DataFormat = DataFormat.TwosComplement)]
        public int msgNumber
        {
            get { return _msgNumber; }
            set { _msgNumber = value; }
        }
        private int _achieveNumber = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(18, IsRequired = false, Name = @"achieveNumber", DataFormat = DataFormat.TwosComplement)]
        public int achieveNumber
        {
            get { return _achieveNumber; }
            set { _achieveNumber = value; }
        }
        /// <summary>
        /// Repeated ints without packing: each element gets its own two-byte tag (19 &lt;&lt; 3 =
        /// 152), so a list [3, 200] costs 2 + 1 plus 2 + 2 = 7 bytes.
        /// </summary>
        private readonly List<int> _rank = new List<int>();

        [ProtoMember(19, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public List<int> rank
        {
            get { return _rank; }
        }

        /// <summary>
        /// No length relation to rank or to the other lists is enforced; each list round-trips its
        /// own elements in order, duplicates included.
        /// </summary>
        private readonly List<int> _teamUpgrade = new List<int>();

        [ProtoMember(20, Name = @"teamUpgrade", DataFormat = DataFormat.TwosComplement)]
        public List<int> teamUpgrade
        {
            get { return _teamUpgrade; }
        }

        /// <summary>
        /// Each string is one repeated element under field 21, written length-prefixed, so order
        /// and duplicates are kept.
        /// </summary>
        private readonly List<string> _subTeam = new List<string>();

        [ProtoMember(21, Name = @"subTeam", DataFormat = DataFormat.Default)]
        public List<string> subTeam
        {
            get { return _subTeam; }
        }

        /// <summary>
        /// Sent like any other string field: written as text under field 22 whenever non-empty, and
        /// omitted when empty.
        /// </summary>
        private string _passwd = "";

        [DefaultValue("")]
        [ProtoMember(22, IsRequired = false, Name = @"passwd", DataFormat = DataFormat.Default)]
        public string passwd
        {
            get { return _passwd; }
            set { _passwd = value; }
        }
        /// <summary>
        /// spellId and spellLv are two separate lists, each read back in its own order; nothing
        /// here keeps their lengths equal, so code that pairs spellId[i] with spellLv[i] has to
        /// check both counts first.
        /// </summary>
        private readonly List<int> _spellId = new List<int>();

        [ProtoMember(23, Name = @"spellId", DataFormat = DataFormat.TwosComplement)]
        public List<int> spellId
        {
            get { return _spellId; }
        }

        private readonly List<int> _spellLv = new List<int>();

        [ProtoMember(24, Name = @"spellLv", DataFormat = DataFormat.TwosComplement)]
        public List<int> spellLv
        {
            get { return _spellLv; }
        }

        /// <summary>
        /// strength and maxStrength are independent fields; the setter does not clamp strength to
        /// maxStrength, so a value above it is stored and sent as given.
        /// </summary>
        private int _strength = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(25, IsRequired = false, Name = @"strength", DataFormat = DataFormat.TwosComplement)]
        public int strength
        {
            get { return _strength; }
            set { _strength = value; }
        }
        private int _strengthCountdown = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(26, IsRequired = false, Name = @"strengthCountdown", DataFormat = DataFormat.TwosComplement)]
        public int strengthCountdown
        {
            get { return _strengthCountdown; }
            set { _strengthCountdown = value; }
        }
        /// <summary>
        /// A fifth long currency next to gold and gem, encoded as a varint under a two-byte tag
        /// because its field number is above 15.
        /// </summary>
        private long _diamond = default(long);

        [DefaultValue(default(long))]
        [ProtoMember(27, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        public long diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private int _maxStrength = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(28, IsRequired = false, Name = @"maxStrength", DataFormat = DataFormat.TwosComplement)]
        public int maxStrength
        {
            get { return _maxStrength; }
            set { _maxStrength = value; }
        }
        /// <summary>
        /// An int code with no range check; 0 is the default and is not written.
        /// </summary>
        private int _avatar = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(29, IsRequired = false, Name = @"avatar", DataFormat = DataFormat.TwosComplement)]
        public int avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
        }

        /// <summary>
        /// Starts null and is created only when protobuf-net meets a field number this contract
        /// does not declare, such as 30; those bytes are kept so a sender's extra fields survive a
        /// read-and-write through this class.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Called by protobuf-net: with createIfMissing false it can return null, and with true it
        /// allocates the store on the first call and reuses it afterwards.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
