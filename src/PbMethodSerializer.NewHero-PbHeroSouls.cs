/*
 * Serializes and deserializes a set of game message types to and from the protobuf wire format
 * through protobuf-net's ProtoReader and ProtoWriter, as one part of a partial TypeModel. Each
 * Write method checks the exact runtime type, writes each non-default field as a tag plus value in
 * field-number order, then appends any retained unknown fields. Each Read method loops over field
 * headers until the reader returns zero. It creates the target object when the first field
 * arrives, sends known field numbers to typed reads and keeps unknown ones as extension data.
 * Nested messages call the matching Read or Write overload between StartSubItem and EndSubItem, so
 * the overloads depend on one another by parameter type.
 */
using System.Collections.Generic;
using pbmethod;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PbMethodSerializer : TypeModel
{
	/// <summary>
	/// Fills a NewHero from the current message, merging into value when one is passed. Fields 1 to
	/// 5 are 32-bit varints, 6 is a boolean and 7 is a nested CommonVector.
	/// </summary>
	private static NewHero Read(NewHero value, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns the next field number, and zero at the end of the message or
		// sub-item, which ends the loop. Every recognised case ends in continue, so only unmatched
		// numbers fall through to the extension-data step below the switch.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// The object is created only when the first field arrives, and any field may come
				// first, so each case repeats this null check before storing its value.
				if (value == null)
				{
					NewHero item0 = new NewHero();
					// Registers the new instance with the reader right after construction and
					// before any of its fields are read.
					ProtoReader.NoteObject(item0, reader);
					value = item0;
				}
				int team = reader.ReadInt32();
				value.team = team;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					NewHero item = new NewHero();
					ProtoReader.NoteObject(item, reader);
					value = item;
				}
				int pos = reader.ReadInt32();
				value.pos = pos;
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					NewHero item2 = new NewHero();
					ProtoReader.NoteObject(item2, reader);
					value = item2;
				}
				int id = reader.ReadInt32();
				value.id = id;
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					NewHero item3 = new NewHero();
					ProtoReader.NoteObject(item3, reader);
					value = item3;
				}
				int hp = reader.ReadInt32();
				value.hp = hp;
				continue;
			}
			case 5:
			{
				if (value == null)
				{
					NewHero item4 = new NewHero();
					ProtoReader.NoteObject(item4, reader);
					value = item4;
				}
				int anger = reader.ReadInt32();
				value.anger = anger;
				continue;
			}
			case 6:
			{
				if (value == null)
				{
					NewHero item5 = new NewHero();
					ProtoReader.NoteObject(item5, reader);
					value = item5;
				}
				bool isGhost = reader.ReadBoolean();
				value.isGhost = isGhost;
				continue;
			}
			case 7:
			{
				if (value == null)
				{
					NewHero item6 = new NewHero();
					ProtoReader.NoteObject(item6, reader);
					value = item6;
				}
				// The existing vector is passed in, so the nested Read merges into it rather than
				// starting from scratch. A second occurrence of field 7 therefore updates the same
				// object.
				CommonVector aValue = value.aValue;
				// StartSubItem reads the length prefix and limits the reader to that many bytes,
				// so the nested loop's ReadFieldHeader returns zero at the end of the sub-message.
				// EndSubItem then returns to the outer message.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				CommonVector commonVector = Read(aValue, reader);
				ProtoReader.EndSubItem(token, reader);
				// Only a non-null result is stored, so the previous vector is kept otherwise.
				if (commonVector != null)
				{
					value.aValue = commonVector;
				}
				continue;
			}
			}
			// Reached only for field numbers with no case. The raw field is kept on the object as
			// extension data, so a Write that calls AppendExtensionData can emit it again.
			if (value == null)
			{
				NewHero item7 = new NewHero();
				ProtoReader.NoteObject(item7, reader);
				value = item7;
			}
			reader.AppendExtensionData(value);
		}
		// A message with no fields at all still yields a new, registered instance rather than
		// null.
		if (value == null)
		{
			NewHero item8 = new NewHero();
			ProtoReader.NoteObject(item8, reader);
			value = item8;
		}
		return value;
	}

	/// <summary>
	/// Writes a PbAmulet. The exact-type check throws for any subclass, because only the fields
	/// declared for PbAmulet are written.
	/// </summary>
	private static void Write(PbAmulet value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PbAmulet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PbAmulet), value.GetType());
		}
		int id = value.id;
		// Zero is the wire default, so zero-valued scalars are left out and read back as zero. For
		// example, id 0 writes no bytes, while id 5 writes the tag byte 0x08 ((1 << 3) | 0 for a
		// varint) followed by 0x05.
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(id, writer);
		}
		int amuletId = value.amuletId;
		if (amuletId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(amuletId, writer);
		}
		int heroId = value.heroId;
		if (heroId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(heroId, writer);
		}
		List<int> point = value.point;
		if (point != null)
		{
			// Repeated ints are written unpacked: each element gets its own field-4 header (byte
			// 0x20), so a list of 3 values writes 3 tag/value pairs. A null or empty list writes
			// nothing.
			foreach (int item in point)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		int level = value.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		// Unknown fields captured during an earlier Read are written after the known ones.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads a PbAmulet, merging into value when one is given. Field 4 is a repeated int accepted
	/// in both the unpacked and the packed encoding.
	/// </summary>
	private static PbAmulet Read(PbAmulet value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					PbAmulet item = new PbAmulet();
					ProtoReader.NoteObject(item, reader);
					value = item;
				}
				int id = reader.ReadInt32();
				value.id = id;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					PbAmulet item2 = new PbAmulet();
					ProtoReader.NoteObject(item2, reader);
					value = item2;
				}
				int amuletId = reader.ReadInt32();
				value.amuletId = amuletId;
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					PbAmulet item3 = new PbAmulet();
					ProtoReader.NoteObject(item3, reader);
					value = item3;
				}
				int heroId = reader.ReadInt32();
				value.heroId = heroId;
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					PbAmulet item4 = new PbAmulet();
					ProtoReader.NoteObject(item4, reader);
					value = item4;
				}
				// The existing list is reused when present, so values from several field-4 runs
				// accumulate in it.
				List<int> list = value.point;
				if (list == null)
				{
					list = new List<int>();
				}
				// Wire type String means the packed form: one length-delimited block of varints,
				// tagged 0x22 for field 4. Any other wire type is treated as the unpacked form,
				// with one element per header.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					// TryReadFieldHeader consumes the next header only if it carries the same
					// field number, so a run of consecutive field-4 entries is read in one pass. A
					// different field stops the loop and is left for the outer ReadFieldHeader.
					do
					{
						int item = reader.ReadInt32();
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// HasSubValue reports whether bytes remain inside the packed block. For
					// example, a block of length 3 holding the values 1, 2 and 3 (one byte each)
					// gives three reads before the loop ends.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						int item = reader.ReadInt32();
						list.Add(item);
					}
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			}
			case 5:
			{
				if (value == null)
				{
					PbAmulet item7 = new PbAmulet();
					ProtoReader.NoteObject(item7, reader);
					value = item7;
				}
				int level = reader.ReadInt32();
				value.level = level;
				continue;
			}
			}
			if (value == null)
			{
				PbAmulet item8 = new PbAmulet();
				ProtoReader.NoteObject(item8, reader);
				value = item8;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			PbAmulet item9 = new PbAmulet();
			ProtoReader.NoteObject(item9, reader);
			value = item9;
		}
		return value;
	}

	/// <summary>
	/// Writes a PbGem. Fields 1 to 3 are 32-bit varints and field 4 is a 64-bit varint, and each is
	/// skipped when zero.
	/// </summary>
	private static void Write(PbGem value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PbGem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PbGem), value.GetType());
		}
		int id = value.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(id, writer);
		}
		int gemId = value.gemId;
		if (gemId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gemId, writer);
		}
		int levelRefine = value.levelRefine;
		if (levelRefine != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(levelRefine, writer);
		}
		long pointRefine = value.pointRefine;
		// pointRefine is a long and is written with WriteInt64, so values outside the int range
		// keep their full width. A negative value takes ten varint bytes.
		if (pointRefine != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(pointRefine, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads a PbGem with the same lazy creation and extension-data fallback as the other Read
	/// overloads. Field 4 is read as Int64 to match how the writer encodes it.
	/// </summary>
	private static PbGem Read(PbGem value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					PbGem item = new PbGem();
					ProtoReader.NoteObject(item, reader);
					value = item;
				}
				int id = reader.ReadInt32();
				value.id = id;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					PbGem item2 = new PbGem();
					ProtoReader.NoteObject(item2, reader);
					value = item2;
				}
				int gemId = reader.ReadInt32();
				value.gemId = gemId;
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					PbGem item3 = new PbGem();
					ProtoReader.NoteObject(item3, reader);
					value = item3;
				}
				int levelRefine = reader.ReadInt32();
				value.levelRefine = levelRefine;
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					PbGem item4 = new PbGem();
					ProtoReader.NoteObject(item4, reader);
					value = item4;
				}
				long pointRefine = reader.ReadInt64();
				value.pointRefine = pointRefine;
				continue;
			}
			}
			if (value == null)
			{
				PbGem item5 = new PbGem();
				ProtoReader.NoteObject(item5, reader);
				value = item5;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			PbGem item6 = new PbGem();
			ProtoReader.NoteObject(item6, reader);
			value = item6;
		}
		return value;
	}

	/// <summary>
	/// Writes a PbHero in field order 1 to 21. It covers scalars, three repeated int lists, a
	/// repeated float list, nested PbKungfu and PbAmulet messages, and one string.
	/// </summary>
	private static void Write(PbHero value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PbHero))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PbHero), value.GetType());
		}
		// Unlike the other fields, heroId is written even when it is zero, so field 1 is present
		// in every PbHero this method encodes.
		int heroId = value.heroId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(heroId, writer);
		int level = value.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		long exp = value.exp;
		if (exp != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(exp, writer);
		}
		int star = value.star;
		if (star != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(star, writer);
		}
		int plus = value.plus;
		if (plus != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(plus, writer);
		}
		List<int> itemId = value.itemId;
		if (itemId != null)
		{
			// Each itemId element is written with its own field-6 header rather than packed, and
			// the Read side accepts either form.
			foreach (int item in itemId)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		int position = value.position;
		if (position != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(position, writer);
		}
		int hp = value.hp;
		if (hp != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hp, writer);
		}
		int attack = value.attack;
		if (attack != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(attack, writer);
		}
		int defense = value.defense;
		if (defense != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(defense, writer);
		}
		int anger = value.anger;
		if (anger != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(anger, writer);
		}
		List<PbKungfu> aKungfu = value.aKungfu;
		if (aKungfu != null)
		{
			// Each PbKungfu becomes one length-delimited field 12 (tag byte 0x62, which is (12 <<
			// 3) | 2). EndSubItem completes the length prefix for the bytes the nested Write
			// produced.
			foreach (PbKungfu kungfu in aKungfu)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(kungfu, writer);
				Write(kungfu, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		int overStar = value.overStar;
		if (overStar != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(overStar, writer);
		}
		int skillPoint = value.skillPoint;
		if (skillPoint != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skillPoint, writer);
		}
		List<int> aAtkSkill = value.aAtkSkill;
		if (aAtkSkill != null)
		{
			foreach (int item in aAtkSkill)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		List<int> aDefSkill = value.aDefSkill;
		if (aDefSkill != null)
		{
			foreach (int item in aDefSkill)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		List<float> point = value.point;
		if (point != null)
		{
			// Floats use the Fixed32 wire type and take 4 bytes each after the tag. For field 17
			// the tag value is (17 << 3) | 5 = 141, which needs two varint bytes, 0x8D 0x01.
			foreach (float item in point)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(item, writer);
			}
		}
		List<PbAmulet> aAmulet = value.aAmulet;
		if (aAmulet != null)
		{
			// Amulets are written the same way as kungfu entries, as one length-delimited field 18
			// per element, through the PbAmulet Write overload above.
			foreach (PbAmulet amulet in aAmulet)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(amulet, writer);
				Write(amulet, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		string levelSkill = value.levelSkill;
		// Both null and the empty string count as the default and are left out.
		if (levelSkill != null && levelSkill != "")
		{
			ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
			ProtoWriter.WriteString(levelSkill, writer);
		}
		int spell = value.spell;
		if (spell != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
			ProtoWriter.WriteInt32(spell, writer);
		}
		int levelSpell = value.levelSpell;
		if (levelSpell != 0)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
			ProtoWriter.WriteInt32(levelSpell, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads a PbHero into value or into a new instance. List fields 6, 15, 16 and 17 accept both
	/// packed and unpacked data, while fields 12 and 18 hold nested messages read one per header.
	/// </summary>
	private static PbHero Read(PbHero value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					PbHero item = new PbHero();
					ProtoReader.NoteObject(item, reader);
					value = item;
				}
				int heroId = reader.ReadInt32();
				value.heroId = heroId;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					PbHero item2 = new PbHero();
					ProtoReader.NoteObject(item2, reader);
					value = item2;
				}
				int level = reader.ReadInt32();
				value.level = level;
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					PbHero item3 = new PbHero();
					ProtoReader.NoteObject(item3, reader);
					value = item3;
				}
				long exp = reader.ReadInt64();
				value.exp = exp;
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					PbHero item4 = new PbHero();
					ProtoReader.NoteObject(item4, reader);
					value = item4;
				}
				int star = reader.ReadInt32();
				value.star = star;
				continue;
			}
			case 5:
			{
				if (value == null)
				{
					PbHero item5 = new PbHero();
					ProtoReader.NoteObject(item5, reader);
					value = item5;
				}
				int plus = reader.ReadInt32();
				value.plus = plus;
				continue;
			}
			case 6:
			{
				if (value == null)
				{
					PbHero item6 = new PbHero();
					ProtoReader.NoteObject(item6, reader);
					value = item6;
				}
				// Packed and unpacked runs of field 6 both add to this same list, so a message
				// that mixes the two encodings is accepted.
				List<int> list = value.itemId;
				if (list == null)
				{
					list = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						int item = reader.ReadInt32();
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						int item = reader.ReadInt32();
						list.Add(item);
					}
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			}
			case 7:
			{
				if (value == null)
				{
					PbHero item9 = new PbHero();
					ProtoReader.NoteObject(item9, reader);
					value = item9;
				}
				int position = reader.ReadInt32();
				value.position = position;
				continue;
			}
			case 8:
			{
				if (value == null)
				{
					PbHero item10 = new PbHero();
					ProtoReader.NoteObject(item10, reader);
					value = item10;
				}
				int hp = reader.ReadInt32();
				value.hp = hp;
				continue;
			}
			case 9:
			{
				if (value == null)
				{
					PbHero item11 = new PbHero();
					ProtoReader.NoteObject(item11, reader);
					value = item11;
				}
				int attack = reader.ReadInt32();
				value.attack = attack;
				continue;
			}
			case 10:
			{
				if (value == null)
				{
					PbHero item12 = new PbHero();
					ProtoReader.NoteObject(item12, reader);
					value = item12;
				}
				int defense = reader.ReadInt32();
				value.defense = defense;
				continue;
			}
			case 11:
			{
				if (value == null)
				{
					PbHero item13 = new PbHero();
					ProtoReader.NoteObject(item13, reader);
					value = item13;
				}
				int anger = reader.ReadInt32();
				value.anger = anger;
				continue;
			}
			case 12:
			{
				if (value == null)
				{
					PbHero item14 = new PbHero();
					ProtoReader.NoteObject(item14, reader);
					value = item14;
				}
				List<PbKungfu> list = value.aKungfu;
				if (list == null)
				{
					list = new List<PbKungfu>();
				}
				// Consecutive field-12 entries are gathered by TryReadFieldHeader. Each one is
				// read into a fresh instance because null is passed, unlike the merged
				// CommonVector in NewHero.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The cast to PbKungfu selects the overload, because a bare null would be
					// ambiguous among the several Read overloads.
					PbKungfu kungfu = Read((PbKungfu)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(kungfu);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 13:
			{
				if (value == null)
				{
					PbHero item16 = new PbHero();
					ProtoReader.NoteObject(item16, reader);
					value = item16;
				}
				int overStar = reader.ReadInt32();
				value.overStar = overStar;
				continue;
			}
			case 14:
			{
				if (value == null)
				{
					PbHero item17 = new PbHero();
					ProtoReader.NoteObject(item17, reader);
					value = item17;
				}
				int skillPoint = reader.ReadInt32();
				value.skillPoint = skillPoint;
				continue;
			}
			case 15:
			{
				if (value == null)
				{
					PbHero item18 = new PbHero();
					ProtoReader.NoteObject(item18, reader);
					value = item18;
				}
				List<int> list = value.aAtkSkill;
				if (list == null)
				{
					list = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						int item = reader.ReadInt32();
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						int item = reader.ReadInt32();
						list.Add(item);
					}
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			}
			case 16:
			{
				if (value == null)
				{
					PbHero item21 = new PbHero();
					ProtoReader.NoteObject(item21, reader);
					value = item21;
				}
				List<int> list = value.aDefSkill;
				if (list == null)
				{
					list = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						int item = reader.ReadInt32();
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						int item = reader.ReadInt32();
						list.Add(item);
					}
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			}
			case 17:
			{
				if (value == null)
				{
					PbHero item24 = new PbHero();
					ProtoReader.NoteObject(item24, reader);
					value = item24;
				}
				List<float> list = value.point;
				if (list == null)
				{
					list = new List<float>();
				}
				// Unpacked floats arrive with the Fixed32 wire type, and any wire type other than
				// String takes this branch and is read with ReadSingle.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						float item = reader.ReadSingle();
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Packed floats are 4 bytes each, so a packed block of length 8 holds two
					// values.
					while (ProtoReader.HasSubValue(WireType.Fixed32, reader))
					{
						float item = reader.ReadSingle();
						list.Add(item);
					}
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			}
			case 18:
			{
				if (value == null)
				{
					PbHero item27 = new PbHero();
					ProtoReader.NoteObject(item27, reader);
					value = item27;
				}
				List<PbAmulet> list = value.aAmulet;
				if (list == null)
				{
					list = new List<PbAmulet>();
				}
				// Same pattern as field 12: each field-18 entry is a separate length-delimited
				// PbAmulet read from null through the PbAmulet overload.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PbAmulet amulet = Read((PbAmulet)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(amulet);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 19:
			{
				if (value == null)
				{
					PbHero item29 = new PbHero();
					ProtoReader.NoteObject(item29, reader);
					value = item29;
				}
				string levelSkill = reader.ReadString();
				// A null result leaves the current levelSkill unchanged.
				if (levelSkill != null)
				{
					value.levelSkill = levelSkill;
				}
				continue;
			}
			case 20:
			{
				if (value == null)
				{
					PbHero item30 = new PbHero();
					ProtoReader.NoteObject(item30, reader);
					value = item30;
				}
				int spell = reader.ReadInt32();
				value.spell = spell;
				continue;
			}
			case 21:
			{
				if (value == null)
				{
					PbHero item31 = new PbHero();
					ProtoReader.NoteObject(item31, reader);
					value = item31;
				}
				int levelSpell = reader.ReadInt32();
				value.levelSpell = levelSpell;
				continue;
			}
			}
			// Field numbers 22 and above, or any number without a case, are kept as extension data
			// here.
			if (value == null)
			{
				PbHero item32 = new PbHero();
				ProtoReader.NoteObject(item32, reader);
				value = item32;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			PbHero item33 = new PbHero();
			ProtoReader.NoteObject(item33, reader);
			value = item33;
		}
		return value;
	}

	/// <summary>
	/// Writes a PbHeroSouls as three optional varints. An instance whose three fields are all zero
	/// encodes to its extension data alone.
	/// </summary>
	private static void Write(PbHeroSouls value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PbHeroSouls))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PbHeroSouls), value.GetType());
		}
		int userId = value.userId;
		if (userId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(userId, writer);
		}
		int heroId = value.heroId;
		if (heroId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(heroId, writer);
		}
		int number = value.number;
		if (number != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(number, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads a PbHeroSouls. A repeated occurrence of field 1, 2 or 3 overwrites the earlier value,
	/// so the last occurrence in the stream wins.
	/// </summary>
	private static PbHeroSouls Read(PbHeroSouls value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					PbHeroSouls item = new PbHeroSouls();
					ProtoReader.NoteObject(item, reader);
					value = item;
				}
				int userId = reader.ReadInt32();
				value.userId = userId;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					PbHeroSouls item2 = new PbHeroSouls();
					ProtoReader.NoteObject(item2, reader);
					value = item2;
				}
				int heroId = reader.ReadInt32();
				value.heroId = heroId;
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					PbHeroSouls item3 = new PbHeroSouls();
					ProtoReader.NoteObject(item3, reader);
					value = item3;
				}
				int number = reader.ReadInt32();
				value.number = number;
				continue;
			}
			}
			if (value == null)
			{
				PbHeroSouls item4 = new PbHeroSouls();
				ProtoReader.NoteObject(item4, reader);
				value = item4;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			PbHeroSouls item5 = new PbHeroSouls();
			ProtoReader.NoteObject(item5, reader);
			value = item5;
		}
		return value;
	}
}
