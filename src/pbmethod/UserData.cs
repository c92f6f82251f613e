/*
 * Declares the protobuf-net message contracts for a user's state: heroes with stats, skill lists,
 * kungfu and amulet entries, plus items, gems, soul counts and currencies. UserData is the
 * top-level message. It nests lists of PbHero, PbItem, PbGem, PbKungfu and PbAmulet, and PbHero in
 * turn nests its own PbKungfu and PbAmulet lists. Each List* class wraps one repeated field at tag
 * 1, so a bare collection can be encoded as a message of its own. There is no logic here:
 * protobuf-net reads the ProtoMember numbers to encode and decode, and every class keeps
 * unrecognized fields in an extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace pbmethod
{
	/// <summary>
	/// Only the ProtoMember numbers reach the binary wire; the contract and member Name strings
	/// matter for schema export, not for the encoded bytes. Renaming a property is harmless, but
	/// changing or reusing a number breaks existing data.
	/// </summary>
	[Serializable, ProtoContract(Name = "PbHero")]
	public class PbHero : IExtensible {
		/// <summary>
		/// heroId is the only field in this file with no initializer and no DefaultValue, because
		/// it is declared required.
		/// </summary>
		private int _heroId;
		/// <summary>
		/// IsRequired = true makes protobuf-net write tag 1 even when heroId is 0. The optional
		/// fields below are skipped whenever they equal their DefaultValue.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue must stay equal. A level of 0 is left off the wire, and
		/// a reader that finds no tag 2 keeps the constructed value, so a mismatch would turn 0
		/// into another number after a round trip.
		/// </summary>
		private int _level = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// TwosComplement writes a plain varint. An exp of 300 costs two bytes plus the key, but
		/// any negative long costs ten, unlike ZigZag; changing the format changes the bytes and
		/// breaks old data.
		/// </summary>
		private long _exp = default(long);
		[ProtoMember(3, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		private int _star = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}
		private int _plus = default(int);
		[ProtoMember(5, IsRequired = false, Name = @"plus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int plus
		{
			get { return _plus; }
			set { _plus = value; }
		}
		/// <summary>
		/// This repeated field has no setter, so protobuf-net fills the existing list through Add.
		/// Merging data into an existing instance appends to what is already here instead of
		/// replacing it. IsPacked is not set, so each element is written with its own key.
		/// </summary>
		private readonly List<int> _itemId = new List<int>();
		[ProtoMember(6, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> itemId
		{
			get { return _itemId; }
		}
		
		/// <summary>
		/// All of these stat fields follow the same rule: a value of 0 is omitted and reads back as
		/// 0.
		/// </summary>
		private int _position = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(7, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
		private int _hp = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(8, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private int _attack = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(9, IsRequired = false, Name = @"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attack
		{
			get { return _attack; }
			set { _attack = value; }
		}
		private int _defense = default(int);
		[ProtoMember(10, IsRequired = false, Name = @"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int defense
		{
			get { return _defense; }
			set { _defense = value; }
		}
		private int _anger = default(int);
		[ProtoMember(11, IsRequired = false, Name = @"anger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int anger
		{
			get { return _anger; }
			set { _anger = value; }
		}
		/// <summary>
		/// Each PbKungfu is written as a length-prefixed nested message under tag 12, and an empty
		/// list writes nothing. A reader can't tell an empty list from a missing one.
		/// </summary>
		private readonly List<PbKungfu> _aKungfu = new List<PbKungfu>();
		[ProtoMember(12, Name = @"aKungfu", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbKungfu> aKungfu
		{
			get { return _aKungfu; }
		}
		
		/// <summary>
		/// Tags 13 and above still fit a one-byte key, because the field number times 8 plus the
		/// wire type stays under 128 up to tag 15.
		/// </summary>
		private int _overStar = default(int);
		[ProtoMember(13, IsRequired=false, Name=@"overStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int overStar
		{
			get { return _overStar; }
			set { _overStar = value; }
		}
		private int _skillPoint = default(int);
		[ProtoMember(14, IsRequired=false, Name=@"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int skillPoint
		{
			get { return _skillPoint; }
			set { _skillPoint = value; }
		}
		/// <summary>
		/// aAtkSkill and aDefSkill are separate repeated tags. Order within each list is kept on
		/// the wire, and duplicates are stored as given.
		/// </summary>
		private readonly List<int> _aAtkSkill = new List<int>();
		[ProtoMember(15, Name=@"aAtkSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> aAtkSkill
		{
			get { return _aAtkSkill; }
		}
		
		private readonly List<int> _aDefSkill = new List<int>();
		[ProtoMember(16, Name=@"aDefSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> aDefSkill
		{
			get { return _aDefSkill; }
		}
		
		/// <summary>
		/// FixedSize writes every float as four raw bytes. Tag 17 needs a two-byte key (17 × 8 + 5
		/// = 141), so a point list of 3 values costs 3 × 6 = 18 bytes.
		/// </summary>
		private readonly List<float> _point = new List<float>();
		[ProtoMember(17, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public List<float> point
		{
			get { return _point; }
		}
		
		/// <summary>
		/// This is a separate list from UserData.aAmulet; encoding one doesn't fill the other.
		/// </summary>
		private readonly List<PbAmulet> _aAmulet = new List<PbAmulet>();
		[ProtoMember(18, Name=@"aAmulet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbAmulet> aAmulet
		{
			get { return _aAmulet; }
		}
		
		/// <summary>
		/// The empty string matches DefaultValue, so an empty levelSkill is not written and reads
		/// back as "".
		/// </summary>
		private string _levelSkill = "";
		[DefaultValue("")]
		[ProtoMember(19, IsRequired = false, Name=@"levelSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string levelSkill
		{
			get { return _levelSkill; }
			set { _levelSkill = value; }
		}
		private int _spell = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(20, IsRequired = false, Name = @"spell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int spell
		{
			get { return _spell; }
			set { _spell = value; }
		}
		private int _levelSpell = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(21, IsRequired = false, Name=@"levelSpell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int levelSpell
		{
			get { return _levelSpell; }
			set { _levelSpell = value; }
		}

		/// <summary>
		/// Holds any tags this class does not declare, so data from a wider schema can be read and
		/// written back without losing them. The object is only created when GetExtensionObject is
		/// called with createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an
		/// IExtensible reference, which is how protobuf-net calls it.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Wraps a single repeated PbItem field so an item list can be stored or sent as one message.
	/// </summary>
	[Serializable, ProtoContract(Name = "ListPbItem")]
	public class ListPbItem : IExtensible {
		private readonly List<PbItem> _aItem = new List<PbItem>();
		[ProtoMember(1, Name = @"aItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbItem> aItem
		{
			get { return _aItem; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same wrapper shape as ListPbItem, for gems.
	/// </summary>
	[Serializable, ProtoContract(Name = "ListPbGem")]
	public class ListPbGem : IExtensible {
		private readonly List<PbGem> _aGem = new List<PbGem>();
		[ProtoMember(1, Name = @"aGem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbGem> aGem
		{
			get { return _aGem; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Every field is optional with default 0, so a PbItem whose four values are all 0 encodes to
	/// zero bytes and decodes back to all zeros.
	/// </summary>
	[Serializable, ProtoContract(Name = "PbItem")]
	public class PbItem : IExtensible {
		private int _id = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _itemId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		private int _levelUpgrade = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"levelUpgrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int levelUpgrade
		{
			get { return _levelUpgrade; }
			set { _levelUpgrade = value; }
		}
		private int _star = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// pointRefine is a long, while the other three fields are ints. A large refine value up to the
	/// long range fits, at up to ten varint bytes.
	/// </summary>
	[Serializable, ProtoContract(Name = "PbGem")]
	public class PbGem : IExtensible {
		private int _id = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _gemId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"gemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gemId
		{
			get { return _gemId; }
			set { _gemId = value; }
		}
		private int _levelRefine = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name = @"levelRefine", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int levelRefine
		{
			get { return _levelRefine; }
			set { _levelRefine = value; }
		}
		private long _pointRefine = default(long);
		[ProtoMember(4, IsRequired = false, Name=@"pointRefine", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long pointRefine
		{
			get { return _pointRefine; }
			set { _pointRefine = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Wrapper message for a list of item soul records at tag 1.
	/// </summary>
	[Serializable, ProtoContract(Name = "ListPbItemSouls")]
	public class ListPbItemSouls : IExtensible {
		private readonly List<PbItemSouls> _aItemSoul = new List<PbItemSouls>();
		[ProtoMember(1, Name = @"aItemSoul", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbItemSouls> aItemSoul
		{
			get { return _aItemSoul; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// userId, itemId and number are all optional ints. A record with number 0 has tag 3 left out,
	/// just as it would be if number were never set.
	/// </summary>
	[Serializable, ProtoContract(Name = "PbItemSouls")]
	public class PbItemSouls : IExtensible {
		private int _userId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int userId
		{
			get { return _userId; }
			set { _userId = value; }
		}
		private int _itemId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		private int _number = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name = @"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int number
		{
			get { return _number; }
			set { _number = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The wire name keeps the lower-case "aheroSoul" spelling, but as elsewhere only tag 1 affects
	/// the bytes.
	/// </summary>
	[Serializable, ProtoContract(Name = "ListPbHeroSouls")]
	public class ListPbHeroSouls : IExtensible {
		private readonly List<PbHeroSouls> _aheroSoul = new List<PbHeroSouls>();
		[ProtoMember(1, Name = @"aheroSoul", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbHeroSouls> aheroSoul
		{
			get { return _aheroSoul; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same layout as PbItemSouls, with heroId in place of itemId at tag 2.
	/// </summary>
	[Serializable, ProtoContract(Name = "PbHeroSouls")]
	public class PbHeroSouls : IExtensible {
		private int _userId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int userId
		{
			get { return _userId; }
			set { _userId = value; }
		}
		private int _heroId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}
		private int _number = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name = @"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int number
		{
			get { return _number; }
			set { _number = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// This type is nested both in PbHero.aAmulet and in UserData.aAmulet, so a change to its tags
	/// affects both places.
	/// </summary>
	[Serializable, ProtoContract(Name = "PbAmulet")]
	public class PbAmulet : IExtensible {
		private int _id = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _amuletId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"amuletId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int amuletId
		{
			get { return _amuletId; }
			set { _amuletId = value; }
		}
		private int _heroId = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}
		/// <summary>
		/// This point list holds ints encoded as varints, unlike PbHero.point, which holds fixed
		/// four-byte floats; the two are not interchangeable.
		/// </summary>
		private readonly List<int> _point = new List<int>();
		[ProtoMember(4, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> point
		{
			get { return _point; }
		}
		
		private int _level = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Nested in both PbHero.aKungfu and UserData.aKungfu. heroId at tag 3 is stored inside each
	/// entry, alongside whichever list contains it.
	/// </summary>
	[Serializable, ProtoContract(Name = "PbKungfu")]
	public class PbKungfu : IExtensible {
		private int _id = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _kungfuId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"kungfuId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int kungfuId
		{
			get { return _kungfuId; }
			set { _kungfuId = value; }
		}
		private int _heroId = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}
		private int _level = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// This is the root message. Deserializing into a new UserData gives empty lists, and merging
	/// into an existing one appends to every repeated field listed here.
	/// </summary>
	[Serializable, ProtoContract(Name = "UserData")]
	public class UserData : IExtensible
	{
		private readonly List<PbHero> _aHero = new List<PbHero>();
		[ProtoMember(1, Name = @"aHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbHero> aHero
		{
			get { return _aHero; }
		}
		private readonly List<PbItem> _aItem = new List<PbItem>();
		[ProtoMember(2, Name = @"aItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbItem> aItem
		{
			get { return _aItem; }
		}
		private readonly List<PbGem> _aGem = new List<PbGem>();
		[ProtoMember(3, Name = @"aGem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbGem> aGem
		{
			get { return _aGem; }
		}
		
		/// <summary>
		/// silver is a long, but gold, trophy and the other counters are ints, so only silver can
		/// hold values past the int range.
		/// </summary>
		private long _silver = default(long);
		[ProtoMember(4, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long silver
		{
			get { return _silver; }
			set { _silver = value; }
		}
		private int _gold = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private int _trophy = default(int);
		[ProtoMember(6, IsRequired = false, Name = @"trophy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int trophy
		{
			get { return _trophy; }
			set { _trophy = value; }
		}
		/// <summary>
		/// hornor is spelled this way in both the property and the wire name; tag 7 is what the
		/// encoding uses.
		/// </summary>
		private int _hornor = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(7, IsRequired = false, Name = @"hornor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hornor
		{
			get { return _hornor; }
			set { _hornor = value; }
		}
		private int _rankTrophy = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(8, IsRequired = false, Name = @"rankTrophy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankTrophy
		{
			get { return _rankTrophy; }
			set { _rankTrophy = value; }
		}
		private int _level = default(int);
		[ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// name defaults to "" and is omitted when empty, like levelSkill in PbHero.
		/// </summary>
		private string _name = "";
		[DefaultValue("")]
		[ProtoMember(10, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private readonly List<PbKungfu> _aKungfu = new List<PbKungfu>();
		[ProtoMember(11, Name = @"aKungfu", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbKungfu> aKungfu
		{
			get { return _aKungfu; }
		}
		
		/// <summary>
		/// Tag 12 here is a list of PbKungfuSoul messages; it is unrelated to tag 12 in PbHero,
		/// because tag numbers are scoped per message.
		/// </summary>
		private readonly List<PbKungfuSoul> _aKungfuSoul = new List<PbKungfuSoul>();
		[ProtoMember(12, Name=@"aKungfuSoul", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbKungfuSoul> aKungfuSoul
		{
			get { return _aKungfuSoul; }
		}
		
		/// <summary>
		/// teamUpgrade holds plain int varints, one key per element, with order preserved.
		/// </summary>
		private readonly List<int> _teamUpgrade = new List<int>();
		[ProtoMember(13, Name=@"teamUpgrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> teamUpgrade
		{
			get { return _teamUpgrade; }
		}
		
		private readonly List<PbAmulet> _aAmulet = new List<PbAmulet>();
		[ProtoMember(14, Name=@"aAmulet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PbAmulet> aAmulet
		{
			get { return _aAmulet; }
		}

		/// <summary>
		/// As in the other classes, this keeps undeclared tags of the UserData message itself, not
		/// those of its nested entries.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Wrapper message holding a repeated ActivityLog list at tag 1. As with the other wrappers,
	/// decoding into an existing instance appends entries.
	/// </summary>
	[Serializable, ProtoContract(Name = "ListActivity")]
	public class ListActivity : IExtensible {
		private readonly List<ActivityLog> _aLog = new List<ActivityLog>();
		[ProtoMember(1, Name = @"aLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ActivityLog> aLog
		{
			get { return _aLog; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
