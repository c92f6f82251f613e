using System.Collections.Generic;
using pbmethod;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PbMethodSerializer : TypeModel
{
	/// <summary>
	/// Reads a NewHero, merging into the given instance or creating one on the first field. An
	/// empty message still returns a new NewHero with default values.
	/// </summary>
	private static NewHero Read(NewHero value, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
		// the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					NewHero item0 = new NewHero();
					// NoteObject registers the new instance with the reader before its fields are
					// filled, so reference tracking sees it as soon as it exists.
					ProtoReader.NoteObject(item0, reader);
					value = item0;
				}
				int num3 = reader.ReadInt32();
				value.team = num3;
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
				int num2 = reader.ReadInt32();
				value.pos = num2;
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
				int num4 = reader.ReadInt32();
				value.id = num4;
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
				int num6 = reader.ReadInt32();
				value.hp = num6;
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
				int num5 = reader.ReadInt32();
				value.anger = num5;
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
				bool flag = reader.ReadBoolean();
				value.isGhost = flag;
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
				// The existing aValue is passed in, so the nested vector is read into it rather
				// than started afresh. It is replaced only when the nested read returns a non-null
				// result.
				CommonVector obj = value.aValue;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				CommonVector commonVector = Read(obj, reader);
				ProtoReader.EndSubItem(token, reader);
				CommonVector commonVector2 = commonVector;
				if (commonVector2 != null)
				{
					value.aValue = commonVector2;
				}
				continue;
			}
			}
			// Any field number not matched above ends up here. Its raw bytes are kept as extension
			// data so they survive a later write.
			if (value == null)
			{
				NewHero item7 = new NewHero();
				ProtoReader.NoteObject(item7, reader);
				value = item7;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			NewHero item8 = new NewHero();
			ProtoReader.NoteObject(item8, reader);
			value = item8;
		}
		return value;
	}

	/// <summary>
	/// Writes a PbAmulet. Fields holding zero are skipped, so on reading they stay at whatever the
	/// instance already holds.
	/// </summary>
	private static void Write(PbAmulet value, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass is rejected with an exception instead of
		// being written as its base type.
		if (value.GetType() != typeof(PbAmulet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PbAmulet), value.GetType());
		}
		int num = value.id;
		if (num != 0)
		{
			// The header packs field number and wire type together. Field 1 as a varint is (1 <<
			// 3) | 0 = 8, which fits in a single byte.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// A negative int32 is sign-extended to 64 bits, so it takes 10 bytes as a varint.
			ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = value.amuletId;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = value.heroId;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		// Each entry gets its own header (unpacked form). A null or empty list writes nothing.
		List<int> list = value.point;
		if (list != null)
		{
			List<int> list2 = list;
			foreach (int item in list2)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		int num4 = value.level;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		// Unknown fields kept from an earlier read are written last, after all known fields.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads a PbAmulet. The layout is the same as in the other readers: lazy creation on the first
	/// field, and unknown fields are kept.
	/// </summary>
	private static PbAmulet Read(PbAmulet value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					PbAmulet item = new PbAmulet();
					ProtoReader.NoteObject(item, reader);
					value = item;
				}
				int num3 = reader.ReadInt32();
				value.id = num3;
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
				int num4 = reader.ReadInt32();
				value.amuletId = num4;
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
				int num5 = reader.ReadInt32();
				value.heroId = num5;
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
				// Values read here are appended after any entries the list already holds.
				List<int> list = value.point;
				if (list == null)
				{
					list = new List<int>();
				}
				// Repeated ints may arrive unpacked, with one header per value, or packed as one
				// length-delimited block (wire type String). Both forms are accepted.
				if (reader.WireType != WireType.String)
				{
					// The loop keeps reading while the next header has the same field number, so a
					// run of consecutive entries is consumed in one pass.
					int fieldNumber8 = reader.FieldNumber;
					do
					{
						int item5 = reader.ReadInt32();
						list.Add(item5);
					}
					while (reader.TryReadFieldHeader(fieldNumber8));
				}
				else
				{
					SubItemToken token8 = ProtoReader.StartSubItem(reader);
					// HasSubValue stays true until the packed block's length is used up.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						int item6 = reader.ReadInt32();
						list.Add(item6);
					}
					ProtoReader.EndSubItem(token8, reader);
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
				int num2 = reader.ReadInt32();
				value.level = num2;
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
	/// Writes a PbGem. Zero values are skipped, as with the other types.
	/// </summary>
	private static void Write(PbGem value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PbGem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PbGem), value.GetType());
		}
		int num = value.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = value.gemId;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = value.levelRefine;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		// pointRefine is 64-bit. A value beyond the int32 range, such as 5,000,000,000, still fits
		// and encodes as a 5-byte varint (35 bits at 7 per byte).
		long num4 = value.pointRefine;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num4, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static PbGem Read(PbGem value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					PbGem item = new PbGem();
					ProtoReader.NoteObject(item, reader);
					value = item;
				}
				int num2 = reader.ReadInt32();
				value.id = num2;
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
				int num3 = reader.ReadInt32();
				value.gemId = num3;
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
				int num4 = reader.ReadInt32();
				value.levelRefine = num4;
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
				long num5 = reader.ReadInt64();
				value.pointRefine = num5;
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
	/// Writes a PbHero. Fields are written in field-number order, and nested kungfu and amulet
	/// entries are written as length-prefixed sub-messages.
	/// </summary>
	private static void Write(PbHero value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PbHero))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PbHero), value.GetType());
		}
		// heroId is written even when zero, unlike every other field, so the id is always present
		// on the wire. An id of 0 costs two bytes: header 8 followed by value 0.
		int num = value.heroId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		int num2 = value.level;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		long num3 = value.exp;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num3, writer);
		}
		int num4 = value.star;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		int num5 = value.plus;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
		List<int> list = value.itemId;
		if (list != null)
		{
			List<int> list2 = list;
			foreach (int item in list2)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		int num6 = value.position;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num6, writer);
		}
		int num7 = value.hp;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num7, writer);
		}
		int num8 = value.attack;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num8, writer);
		}
		int num9 = value.defense;
		if (num9 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num9, writer);
		}
		int num10 = value.anger;
		if (num10 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num10, writer);
		}
		List<PbKungfu> list3 = value.aKungfu;
		if (list3 != null)
		{
			List<PbKungfu> list4 = list3;
			foreach (PbKungfu item2 in list4)
			{
				// The header for field 12 with wire type String is (12 << 3) | 2 = 98.
				ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
				// StartSubItem and EndSubItem must stay paired. The length prefix covers exactly
				// what Write emits between them.
				SubItemToken token = ProtoWriter.StartSubItem(item2, writer);
				Write(item2, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		int num11 = value.overStar;
		if (num11 != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num11, writer);
		}
		int num12 = value.skillPoint;
		if (num12 != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num12, writer);
		}
		List<int> list5 = value.aAtkSkill;
		if (list5 != null)
		{
			List<int> list6 = list5;
			foreach (int item3 in list6)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item3, writer);
			}
		}
		List<int> list7 = value.aDefSkill;
		if (list7 != null)
		{
			List<int> list8 = list7;
			foreach (int item4 in list8)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item4, writer);
			}
		}
		List<float> list9 = value.point;
		if (list9 != null)
		{
			List<float> list10 = list9;
			foreach (float item5 in list10)
			{
				// Each float takes a fixed 4 bytes after its header. Field 17 with wire type
				// Fixed32 gives (17 << 3) | 5 = 141, which needs two varint bytes, so every entry
				// costs 6 bytes.
				ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(item5, writer);
			}
		}
		List<PbAmulet> list11 = value.aAmulet;
		if (list11 != null)
		{
			List<PbAmulet> list12 = list11;
			foreach (PbAmulet item6 in list12)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(item6, writer);
				Write(item6, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		string levelSkill = value.levelSkill;
		// Both null and empty strings are skipped, so either one reads back as the member's prior
		// value.
		if (levelSkill != null && levelSkill != "")
		{
			ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
			ProtoWriter.WriteString(levelSkill, writer);
		}
		int num13 = value.spell;
		if (num13 != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num13, writer);
		}
		int num14 = value.levelSpell;
		if (num14 != 0)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num14, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads a PbHero. Scalars overwrite, repeated fields append, and unknown field numbers are
	/// kept as extension data.
	/// </summary>
	private static PbHero Read(PbHero value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					PbHero item = new PbHero();
					ProtoReader.NoteObject(item, reader);
					value = item;
				}
				int num6 = reader.ReadInt32();
				value.heroId = num6;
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
				int num7 = reader.ReadInt32();
				value.level = num7;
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
				long num12 = reader.ReadInt64();
				value.exp = num12;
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
				int num8 = reader.ReadInt32();
				value.star = num8;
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
				int num9 = reader.ReadInt32();
				value.plus = num9;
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
				List<int> list = value.itemId;
				if (list == null)
				{
					list = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber14 = reader.FieldNumber;
					do
					{
						int item7 = reader.ReadInt32();
						list.Add(item7);
					}
					while (reader.TryReadFieldHeader(fieldNumber14));
				}
				else
				{
					SubItemToken token14 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						int item8 = reader.ReadInt32();
						list.Add(item8);
					}
					ProtoReader.EndSubItem(token14, reader);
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
				int num10 = reader.ReadInt32();
				value.position = num10;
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
				int num13 = reader.ReadInt32();
				value.hp = num13;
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
				int num14 = reader.ReadInt32();
				value.attack = num14;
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
				int num4 = reader.ReadInt32();
				value.defense = num4;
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
				int num15 = reader.ReadInt32();
				value.anger = num15;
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
				List<PbKungfu> list2 = value.aKungfu;
				if (list2 == null)
				{
					list2 = new List<PbKungfu>();
				}
				int fieldNumber3 = reader.FieldNumber;
				do
				{
					List<PbKungfu> list3 = list2;
					SubItemToken token15 = ProtoReader.StartSubItem(reader);
					// Each kungfu is read into a fresh instance (null is passed), never merged
					// with an entry already in the list.
					PbKungfu item15 = Read((PbKungfu)null, reader);
					ProtoReader.EndSubItem(token15, reader);
					list3.Add(item15);
				}
				while (reader.TryReadFieldHeader(fieldNumber3));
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
				int num3 = reader.ReadInt32();
				value.overStar = num3;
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
				int num11 = reader.ReadInt32();
				value.skillPoint = num11;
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
				List<int> list4 = value.aAtkSkill;
				if (list4 == null)
				{
					list4 = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber13 = reader.FieldNumber;
					do
					{
						int item19 = reader.ReadInt32();
						list4.Add(item19);
					}
					while (reader.TryReadFieldHeader(fieldNumber13));
				}
				else
				{
					SubItemToken token16 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						int item20 = reader.ReadInt32();
						list4.Add(item20);
					}
					ProtoReader.EndSubItem(token16, reader);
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
				List<int> list5 = value.aDefSkill;
				if (list5 == null)
				{
					list5 = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber10 = reader.FieldNumber;
					do
					{
						int item22 = reader.ReadInt32();
						list5.Add(item22);
					}
					while (reader.TryReadFieldHeader(fieldNumber10));
				}
				else
				{
					SubItemToken token17 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						int item23 = reader.ReadInt32();
						list5.Add(item23);
					}
					ProtoReader.EndSubItem(token17, reader);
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
				List<float> list6 = value.point;
				if (list6 == null)
				{
					list6 = new List<float>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber3 = reader.FieldNumber;
					do
					{
						float item25 = reader.ReadSingle();
						list6.Add(item25);
					}
					while (reader.TryReadFieldHeader(fieldNumber3));
				}
				else
				{
					SubItemToken token18 = ProtoReader.StartSubItem(reader);
					// Packed floats are read four bytes at a time until the block ends. The wire
					// type passed must match the element type, or the values are misread.
					while (ProtoReader.HasSubValue(WireType.Fixed32, reader))
					{
						float item26 = reader.ReadSingle();
						list6.Add(item26);
					}
					ProtoReader.EndSubItem(token18, reader);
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
				List<PbAmulet> list7 = value.aAmulet;
				if (list7 == null)
				{
					list7 = new List<PbAmulet>();
				}
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					List<PbAmulet> list8 = list7;
					SubItemToken token19 = ProtoReader.StartSubItem(reader);
					// Each amulet in the run is read into its own new instance.
					PbAmulet item28 = Read((PbAmulet)null, reader);
					ProtoReader.EndSubItem(token19, reader);
					list8.Add(item28);
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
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
				string text = reader.ReadString();
				// A null result leaves the existing levelSkill unchanged.
				if (text != null)
				{
					value.levelSkill = text;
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
				int num2 = reader.ReadInt32();
				value.spell = num2;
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
				int num5 = reader.ReadInt32();
				value.levelSpell = num5;
				continue;
			}
			}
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
	/// Writes a PbHeroSouls. All three fields are skipped when zero, so a record with every field
	/// at zero writes only its extension data.
	/// </summary>
	private static void Write(PbHeroSouls value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PbHeroSouls))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PbHeroSouls), value.GetType());
		}
		int num = value.userId;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = value.heroId;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = value.number;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static PbHeroSouls Read(PbHeroSouls value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					PbHeroSouls item = new PbHeroSouls();
					ProtoReader.NoteObject(item, reader);
					value = item;
				}
				int num2 = reader.ReadInt32();
				value.userId = num2;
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
				int num4 = reader.ReadInt32();
				value.heroId = num4;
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
				int num3 = reader.ReadInt32();
				value.number = num3;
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
		// On empty input a fresh instance is still created and registered, so callers never
		// receive null.
		if (value == null)
		{
			PbHeroSouls item5 = new PbHeroSouls();
			ProtoReader.NoteObject(item5, reader);
			value = item5;
		}
		return value;
	}
}
