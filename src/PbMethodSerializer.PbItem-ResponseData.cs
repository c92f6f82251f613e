public sealed partial class PbMethodSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes one PbItem as a flat message. Fields 1 to 4 are varint int32 values. A zero value
	/// is left out entirely, and any captured unknown fields are added at the end.
	/// </summary>
	private static void Write(pbmethod.PbItem obj, global::ProtoBuf.ProtoWriter writer)
	{
		int num;
		// The runtime type must match exactly. A derived instance is routed to
		// ThrowUnexpectedSubtype rather than being written with only the base fields.
		if(obj.GetType() != typeof(global::pbmethod.PbItem))ThrowUnexpectedSubtype(typeof(global::pbmethod.PbItem), obj.GetType());

		// The assignment and the test share one temporary, so each field is read once. Zero is
		// omitted, so a reader that starts from a fresh object sees that field as whatever the new
		// object holds.
		if ((num = obj.id) != 0)
		{
			// Field 1 with the Variant wire type gives the single tag byte 0x08, which is (1 << 3)
			// | 0.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			// Int32 is varint encoded. For example, 300 becomes the two bytes AC 02. A negative
			// value sign-extends to the maximum ten-byte varint.
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.itemId) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.levelUpgrade) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.star) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		// Re-emits fields that an earlier Read kept as extension data, so unknown fields survive a
		// read-then-write round trip. The cast requires the object to implement IExtensible.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads PbItem fields into obj, or into a new instance if obj is null. Fields present in the
	/// stream overwrite existing values and absent ones are left alone, so passing an existing
	/// object merges into it.
	/// </summary>
	private static global::pbmethod.PbItem Read(global::pbmethod.PbItem obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. A repeated scalar field number simply overwrites, so the last value wins.
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					// The object is created lazily on the first field. NoteObject registers it
					// with the reader before any field is assigned.
					if(obj == null) { obj = new global::pbmethod.PbItem(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.id = reader.ReadInt32();
					break;
				case 2:
					if(obj == null) { obj = new global::pbmethod.PbItem(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.itemId = reader.ReadInt32();
					break;
				case 3:
					if(obj == null) { obj = new global::pbmethod.PbItem(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.levelUpgrade = reader.ReadInt32();
					break;
				case 4:
					if(obj == null) { obj = new global::pbmethod.PbItem(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.star = reader.ReadInt32();
					break;
				// Any field number other than 1 to 4 is handed to AppendExtensionData. The unknown
				// data is kept on the object instead of being discarded.
				default:
					if(obj == null) { obj = new global::pbmethod.PbItem(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
			}

		// This covers an empty message, where the loop never runs. It guarantees the method never
		// returns null, which the callers' null checks on the result rely on.
		if(obj == null) { obj = new global::pbmethod.PbItem(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	
	/// <summary>
	/// Writes PbItemSouls with the same pattern as PbItem. It has three varint fields, userId,
	/// itemId and number, as fields 1 to 3, with zeros skipped and extension data appended last.
	/// </summary>
	private static void Write(pbmethod.PbItemSouls obj, global::ProtoBuf.ProtoWriter writer)
	{
		int num;
		if(obj.GetType() != typeof(global::pbmethod.PbItemSouls))ThrowUnexpectedSubtype(typeof(global::pbmethod.PbItemSouls), obj.GetType());

		// A userId of 0 produces no bytes at all. A message whose three fields are all zero and
		// has no extensions encodes as an empty payload.
		if ((num = obj.userId) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.itemId) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.number) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads PbItemSouls field by field until the end of the message. An unknown field number lands
	/// in extension data, and an instance is always returned even for empty input.
	/// </summary>
	private static global::pbmethod.PbItemSouls Read(global::pbmethod.PbItemSouls obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(obj == null) { obj = new global::pbmethod.PbItemSouls(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.userId = reader.ReadInt32();
					break;
				case 2:
					if(obj == null) { obj = new global::pbmethod.PbItemSouls(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.itemId = reader.ReadInt32();
					break;
				case 3:
					if(obj == null) { obj = new global::pbmethod.PbItemSouls(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.number = reader.ReadInt32();
					break;
				default:
					if(obj == null) { obj = new global::pbmethod.PbItemSouls(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
			}

		if(obj == null) { obj = new global::pbmethod.PbItemSouls(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	
	/// <summary>
	/// Writes PbKungfu: id, kungfuId, heroId and level as varint fields 1 to 4, zeros omitted.
	/// PbSlot calls this once per element of its skill list, each element inside its own sub-item.
	/// </summary>
	private static void Write(pbmethod.PbKungfu obj, global::ProtoBuf.ProtoWriter writer)
	{
		int num;
		if(obj.GetType() != typeof(global::pbmethod.PbKungfu))ThrowUnexpectedSubtype(typeof(global::pbmethod.PbKungfu), obj.GetType());

		if ((num = obj.id) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.kungfuId) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.heroId) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.level) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads one PbKungfu. When called from the PbSlot reader, it runs inside a sub-item, so
	/// ReadFieldHeader returns 0 at the sub-item's length boundary rather than at the end of the
	/// whole stream.
	/// </summary>
	private static global::pbmethod.PbKungfu Read(global::pbmethod.PbKungfu obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(obj == null) { obj = new global::pbmethod.PbKungfu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.id = reader.ReadInt32();
					break;
				case 2:
					if(obj == null) { obj = new global::pbmethod.PbKungfu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.kungfuId = reader.ReadInt32();
					break;
				case 3:
					if(obj == null) { obj = new global::pbmethod.PbKungfu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.heroId = reader.ReadInt32();
					break;
				case 4:
					if(obj == null) { obj = new global::pbmethod.PbKungfu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.level = reader.ReadInt32();
					break;
				default:
					if(obj == null) { obj = new global::pbmethod.PbKungfu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
			}

		if(obj == null) { obj = new global::pbmethod.PbKungfu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	
	/// <summary>
	/// Writes PbKungfuSoul: userId, kungfuId and number as varint fields 1 to 3, zeros omitted,
	/// then extension data.
	/// </summary>
	private static void Write(pbmethod.PbKungfuSoul obj, global::ProtoBuf.ProtoWriter writer)
	{
		int num;
		if(obj.GetType() != typeof(global::pbmethod.PbKungfuSoul))ThrowUnexpectedSubtype(typeof(global::pbmethod.PbKungfuSoul), obj.GetType());

		if ((num = obj.userId) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.kungfuId) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.number) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads PbKungfuSoul, merging into obj when it is given. With a null obj, the object is
	/// created at the first field or after the loop, so the result is never null.
	/// </summary>
	private static global::pbmethod.PbKungfuSoul Read(global::pbmethod.PbKungfuSoul obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(obj == null) { obj = new global::pbmethod.PbKungfuSoul(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.userId = reader.ReadInt32();
					break;
				case 2:
					if(obj == null) { obj = new global::pbmethod.PbKungfuSoul(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.kungfuId = reader.ReadInt32();
					break;
				case 3:
					if(obj == null) { obj = new global::pbmethod.PbKungfuSoul(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.number = reader.ReadInt32();
					break;
				default:
					if(obj == null) { obj = new global::pbmethod.PbKungfuSoul(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
			}

		if(obj == null) { obj = new global::pbmethod.PbKungfuSoul(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	
	/// <summary>
	/// Writes PbSlot as nested messages. Field 1 is a single hero, and fields 2, 3 and 4 repeat
	/// once per element of skill, item and gem. Each nested value is bracketed by StartSubItem and
	/// EndSubItem, so the writer can record its length prefix.
	/// </summary>
	private static void Write(pbmethod.PbSlot obj, global::ProtoBuf.ProtoWriter writer)
	{
		// The exact-type check runs before any bytes are written, so a rejected subtype leaves
		// nothing partial in the output.
		if(obj.GetType() != typeof(global::pbmethod.PbSlot))ThrowUnexpectedSubtype(typeof(global::pbmethod.PbSlot), obj.GetType());
		
		// A null hero writes nothing. A present hero is written even if all its fields are zero,
		// giving a header and a zero length.
		if(obj.hero != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			// The token returned here must be passed to the matching EndSubItem. Write(obj.hero,
			// writer) in between resolves by overload to the writer for the hero's static type.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.hero, writer);
			Write(obj.hero, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// A null list and an empty list both produce no bytes, so the reader cannot tell them
		// apart.
		if (obj.skill != null)
			foreach(var i in obj.skill)
			{
				// Each element gets its own field-2 header. With three skills the stream holds
				// three separate length-delimited records tagged 2, and they are not packed
				// together.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(i, writer);
				Write(i, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		if (obj.item != null)
			foreach(var i in obj.item)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(i, writer);
				Write(i, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		if (obj.gem != null)
			foreach(var i in obj.gem)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(i, writer);
				Write(i, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads a PbSlot. It merges the hero into any existing one, and collects repeated fields 2 to
	/// 4 by reading each element as a fresh nested message between sub-item tokens.
	/// </summary>
	private static global::pbmethod.PbSlot Read(global::pbmethod.PbSlot obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(obj == null) { obj = new global::pbmethod.PbSlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// The existing hero is passed in so its fields are merged rather than
					// replaced. When it is null, the nested Read creates a new instance.
					var current = obj.hero;
					// Each StartSubItem must be matched by EndSubItem with the same heroToken, or the
					// reader's position and nesting depth will be out of step for every field
					// after this one.
					var heroToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					var hero = Read(current, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(heroToken, reader);
					// The nested Read never returns null, so this assignment always takes place.
					// For a merged hero it stores the same instance back.
					if(hero != null) obj.hero = hero;
					break;
				case 2:
					if(obj == null) { obj = new global::pbmethod.PbSlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// If the slot has no skill list yet, a new list is created to collect the
					// elements read below.
					var skillList = obj.skill;
					if (skillList == null) skillList = new System.Collections.Generic.List<global::pbmethod.PbKungfu>();
					// The field number is captured before the loop because TryReadFieldHeader
					// inside the loop advances the reader's header state.
					var skillField = reader.FieldNumber;
					// do/while is used because the header for the first element has already been
					// consumed by the outer ReadFieldHeader.
					do {
						var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing a typed null selects the PbKungfu overload and forces a new
						// object per element, so list entries are never shared or merged.
						var value = Read((global::pbmethod.PbKungfu)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						skillList.Add(value);
					} while(reader.TryReadFieldHeader(skillField));
					break;
				case 3:
					if(obj == null) { obj = new global::pbmethod.PbSlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var itemList = obj.item;
					if (itemList == null) itemList = new System.Collections.Generic.List<global::pbmethod.PbItem>();
					// Same pattern as the skill case. TryReadFieldHeader consumes only consecutive
					// field-3 headers, so elements interleaved with other fields re-enter through
					// the outer switch.
					var itemField = reader.FieldNumber;
					do {
						var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						var value = Read((global::pbmethod.PbItem)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						itemList.Add(value);
					} while(reader.TryReadFieldHeader(itemField));
					break;
				case 4:
					if(obj == null) { obj = new global::pbmethod.PbSlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var gemList = obj.gem;
					if (gemList == null) gemList = new System.Collections.Generic.List<global::pbmethod.PbGem>();
					// Gem elements are read with the PbGem overload. Each iteration yields one
					// element, so a run of four consecutive field-4 records gives four Add calls.
					var gemField = reader.FieldNumber;
					do {
						var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						var value = Read((global::pbmethod.PbGem)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						gemList.Add(value);
					} while(reader.TryReadFieldHeader(gemField));
					break;
				default:
					if(obj == null) { obj = new global::pbmethod.PbSlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
			}

		if(obj == null) { obj = new global::pbmethod.PbSlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	
	/// <summary>
	/// Writes RequestActive: id, block and index as varint fields 1 to 3, zeros omitted. Then each
	/// float in param is written as its own field-4 record with the Fixed32 wire type.
	/// </summary>
	private static void Write(pbmethod.RequestActive obj, global::ProtoBuf.ProtoWriter writer)
	{
		int num;
		if(obj.GetType() != typeof(global::pbmethod.RequestActive))ThrowUnexpectedSubtype(typeof(global::pbmethod.RequestActive), obj.GetType());

		if ((num = obj.id) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.block) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.index) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		// Floats are written unpacked, each with its own header. Two values cost 2 × (1 header
		// byte + 4 data bytes) = 10 bytes.
		if (obj.param != null)
			foreach(var i in obj.param)
			{
				// Fixed32 means the float's four bytes are written as-is rather than varint
				// encoded. Zero values in the list are still written.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(i, writer);
			}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads RequestActive. For field 4 it accepts both the packed and the unpacked float
	/// encodings, so either form of the data is understood.
	/// </summary>
	private static global::pbmethod.RequestActive Read(global::pbmethod.RequestActive obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(obj == null) { obj = new global::pbmethod.RequestActive(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.id = reader.ReadInt32();
					break;
				case 2:
					if(obj == null) { obj = new global::pbmethod.RequestActive(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.block = reader.ReadInt32();
					break;
				case 3:
					if(obj == null) { obj = new global::pbmethod.RequestActive(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.index = reader.ReadInt32();
					break;
				case 4:
					if(obj == null) { obj = new global::pbmethod.RequestActive(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// If the message has no param list yet, a new list is created to collect the
					// floats read below.
					var paramList = obj.param;
					if (paramList == null) paramList = new System.Collections.Generic.List<float>();
					// The String wire type on field 4 marks the packed form: one length-delimited
					// block holding back-to-back 4-byte floats. For example, three floats arrive
					// as a header, the length 12 and then 12 bytes.
					if (reader.WireType == global::ProtoBuf.WireType.String)
					{
						// HasSubValue keeps returning true until the sub-item's byte length is
						// used up. The token closes the block so reading resumes at the next
						// field.
						var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, reader)) paramList.Add(reader.ReadSingle());
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					else
					{	// no packed encoding
						// Unpacked form: the current header already belongs to the first value.
						// Each further consecutive field-4 header adds one more float.
						var i = reader.FieldNumber;
						do {
							paramList.Add(reader.ReadSingle());
						} while(reader.TryReadFieldHeader(i));
					}
					break;
				default:
					if(obj == null) { obj = new global::pbmethod.RequestActive(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
			}

		if(obj == null) { obj = new global::pbmethod.RequestActive(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	
	/// <summary>
	/// Writes RequestData in three parts. Field 1 is the session string, field 2 a single nested
	/// action, and field 3 one nested record per element of newAction.
	/// </summary>
	private static void Write(pbmethod.RequestData obj, global::ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::pbmethod.RequestData))ThrowUnexpectedSubtype(typeof(global::pbmethod.RequestData), obj.GetType());

		string val;
		// Both null and the empty string are skipped, so an empty session reads back as whatever
		// the new object holds.
		if((val = obj.session) != null && val != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(val, writer);
		}
		// A non-null action is written as a length-delimited sub-item. The overload called is
		// chosen by the declared type of obj.action.
		if(obj.action != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.action, writer);
			Write(obj.action, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Each newAction element is written with its own field-3 header and sub-item token, in
		// list order.
		if (obj.newAction != null)
			foreach(var i in obj.newAction)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(i, writer);
				Write(i, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads RequestData. It overwrites session, merges the nested action into any existing one,
	/// and collects consecutive field-3 records into a list of Action values.
	/// </summary>
	private static global::pbmethod.RequestData Read(global::pbmethod.RequestData obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(obj == null) { obj = new global::pbmethod.RequestData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// A null string is never assigned, so an existing session value stays in
					// place.
					string session = reader.ReadString();
					if(session != null) obj.session = session;
					break;
				case 2:
					if(obj == null) { obj = new global::pbmethod.RequestData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// The existing action is handed to the nested Read so its fields are merged.
					// The StartSubItem/EndSubItem pair limits that Read to this record's bytes.
					var current = obj.action;
					var actionToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					var action = Read(current, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(actionToken, reader);
					if(action != null) obj.action = action;
					break;
				case 3:
					if(obj == null) { obj = new global::pbmethod.RequestData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var actionList = obj.newAction;
					if (actionList == null) actionList = new System.Collections.Generic.List<global::pbmethod.Action>();
					// The field number is saved so TryReadFieldHeader can keep taking consecutive
					// field-3 records. Each one is read into a new Action through the typed null.
					var fieldNumber = reader.FieldNumber;
					do {
						var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						var value = Read((global::pbmethod.Action)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						actionList.Add(value);
					} while(reader.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(obj == null) { obj = new global::pbmethod.RequestData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
			}

		if(obj == null) { obj = new global::pbmethod.RequestData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	
	private static void Write(pbmethod.RequestGen obj, global::ProtoBuf.ProtoWriter writer)
	{
		int num;
		if(obj.GetType() != typeof(global::pbmethod.RequestGen))ThrowUnexpectedSubtype(typeof(global::pbmethod.RequestGen), obj.GetType());

		if ((num = obj.heroId) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.block) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.level) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if ((num = obj.position) != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	private static global::pbmethod.RequestGen Read(global::pbmethod.RequestGen obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(obj == null) { obj = new global::pbmethod.RequestGen(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.heroId = reader.ReadInt32();
					break;
				case 2:
					if(obj == null) { obj = new global::pbmethod.RequestGen(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.block = reader.ReadInt32();
					break;
				case 3:
					if(obj == null) { obj = new global::pbmethod.RequestGen(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.level = reader.ReadInt32();
					break;
				case 4:
					if(obj == null) { obj = new global::pbmethod.RequestGen(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.position = reader.ReadInt32();
					break;
				default:
					if(obj == null) { obj = new global::pbmethod.RequestGen(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
			}

		if(obj == null) { obj = new global::pbmethod.RequestGen(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	
	/// <summary>
	/// Writes ResponseData. Only aAction is written, as repeated length-delimited sub-items under
	/// field number 2, followed by extension data.
	/// </summary>
	private static void Write(pbmethod.ResponseData obj, global::ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::pbmethod.ResponseData))ThrowUnexpectedSubtype(typeof(global::pbmethod.ResponseData), obj.GetType());

		// Field 1 is never emitted here. A reader will see these records under field 2, one per
		// list element, in list order.
		if (obj.aAction != null)
			foreach(var i in obj.aAction)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(i, writer);
				Write(i, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		// Extension data is appended after the known fields, so any unknown fields kept from a
		// prior read come last in the output.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
}
