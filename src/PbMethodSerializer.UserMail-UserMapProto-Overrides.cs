/*
 * Encodes and decodes UserMail and UserMapProto messages with protobuf-net's low-level ProtoWriter
 * and ProtoReader, and maps message types from the pbmethod namespace to integer keys for the
 * TypeModel. GetKeyImpl turns a Type into its key through knownTypes, and Serialize and
 * Deserialize switch on that key to the matching Write or Read overload, so the key numbers in
 * these three places must agree. Each Write emits non-default scalars and every list element, then
 * any stored unknown fields. Each Read loops over field headers until the reader reports none
 * left, creating its target lazily or merging into one passed in. UserMapProto nests
 * UserIslandProto and EventProto messages as length-prefixed sub-items.
 */
using System;
using System.Collections.Generic;
using pbmethod;

public sealed partial class PbMethodSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes fields 1 to 6 in ascending order. Scalars equal to 0 and null or empty strings are
	/// left out, so reading them back leaves whatever value the target already holds for those
	/// fields.
	/// </summary>
	private static void Write(UserMail mail, global::ProtoBuf.ProtoWriter writer)
	{
		// An exact type match is required, so a subclass of UserMail throws instead of being
		// written with this field layout.
		if (mail.GetType() != typeof(UserMail))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UserMail), mail.GetType());
		}
		int id = mail.id;
		if (id != 0)
		{
			// Example: id 5 becomes header byte 0x08 (field 1 shifted left by 3, wire type 0),
			// then the varint byte 0x05. A negative id takes ten varint bytes because int32 values
			// are sign-extended to 64 bits on the wire.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		string title = mail.title;
		if (title != null && title != "")
		{
			// Example: title "ab" becomes header byte 0x12 (field 2, wire type 2), a length byte
			// of 2, then the two UTF-8 bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(title, writer);
		}
		string description = mail.description;
		if (description != null && description != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(description, writer);
		}
		long dateCreated = mail.dateCreated;
		if (dateCreated != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(dateCreated, writer);
		}
		List<long> lstItem = mail.lstItem;
		if (lstItem != null)
		{
			// Each element gets its own field-5 header, which is the unpacked form. A null list
			// and an empty list both write nothing, so the reader cannot tell them apart.
			for (int i = 0; i < lstItem.Count; i++)
			{
				long value = lstItem[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
			}
		}
		int received = mail.received;
		if (received != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(received, writer);
		}
		// Writes back the unknown fields that Read's fallback branch stored, so fields this code
		// does not decode survive a read-then-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(mail, writer);
	}

	/// <summary>
	/// Fields may arrive in any order. A scalar field that appears twice ends with the later value,
	/// because each occurrence simply assigns again.
	/// </summary>
	private static UserMail Read(UserMail mail, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
			// and that ends the loop.
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									// An unknown field number is not skipped. It is kept as
									// extension data on the instance, which the matching Write
									// re-emits.
									if (mail == null)
									{
										mail = new UserMail();
										// NoteObject registers the new instance with the reader as
										// soon as it exists, before any of its content is read.
										global::ProtoBuf.ProtoReader.NoteObject(mail, reader);
									}
									reader.AppendExtensionData(mail);
								}
								else
								{
									if (mail == null)
									{
										mail = new UserMail();
										global::ProtoBuf.ProtoReader.NoteObject(mail, reader);
									}
									int received = reader.ReadInt32();
									mail.received = received;
								}
							}
							else
							{
								if (mail == null)
								{
									mail = new UserMail();
									global::ProtoBuf.ProtoReader.NoteObject(mail, reader);
								}
								List<long> lstItem = mail.lstItem;
								if (lstItem == null)
								{
									lstItem = new List<long>();
								}
								// Both encodings of a repeated int64 are accepted. Wire type
								// String marks a packed block, which is read value by value until
								// HasSubValue reports it is used up; otherwise each value has its
								// own header.
								if (reader.WireType == global::ProtoBuf.WireType.String)
								{
									global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
									while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
									{
										lstItem.Add(reader.ReadInt64());
									}
									global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
								}
								else
								{
									// TryReadFieldHeader consumes the next header only when it is
									// the same field number. A run of adjacent elements is
									// therefore read here, and any other field goes back to the
									// outer loop.
									int fieldNumber = reader.FieldNumber;
									do
									{
										lstItem.Add(reader.ReadInt64());
									}
									while (reader.TryReadFieldHeader(fieldNumber));
								}
							}
						}
						else
						{
							if (mail == null)
							{
								mail = new UserMail();
								global::ProtoBuf.ProtoReader.NoteObject(mail, reader);
							}
							// Field 4 is read as a plain varint int64, matching the WriteInt64
							// call in the writer.
							long dateCreated = reader.ReadInt64();
							mail.dateCreated = dateCreated;
						}
					}
					else
					{
						if (mail == null)
						{
							mail = new UserMail();
							global::ProtoBuf.ProtoReader.NoteObject(mail, reader);
						}
						string description = reader.ReadString();
						// A null from ReadString leaves the current description in place.
						if (description != null)
						{
							mail.description = description;
						}
					}
				}
				else
				{
					if (mail == null)
					{
						mail = new UserMail();
						global::ProtoBuf.ProtoReader.NoteObject(mail, reader);
					}
					// As with description, a null from ReadString keeps the title already on the
					// instance.
					string title = reader.ReadString();
					if (title != null)
					{
						mail.title = title;
					}
				}
			}
			else
			{
				if (mail == null)
				{
					mail = new UserMail();
					global::ProtoBuf.ProtoReader.NoteObject(mail, reader);
				}
				int id = reader.ReadInt32();
				mail.id = id;
			}
		}
		// An empty message, whose first header is already 0, still yields a new registered
		// UserMail rather than null.
		if (mail == null)
		{
			mail = new UserMail();
			global::ProtoBuf.ProtoReader.NoteObject(mail, reader);
		}
		return mail;
	}

	/// <summary>
	/// Uses the same scheme as the UserMail writer. Fields 3 and 4 hold nested messages, and each
	/// one is framed by StartSubItem and EndSubItem around a call to the matching Write overload.
	/// </summary>
	private static void Write(UserMapProto map, global::ProtoBuf.ProtoWriter writer)
	{
		if (map.GetType() != typeof(UserMapProto))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UserMapProto), map.GetType());
		}
		int piece = map.piece;
		if (piece != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(piece, writer);
		}
		List<int> aGift = map.aGift;
		if (aGift != null)
		{
			for (int i = 0; i < aGift.Count; i++)
			{
				int value = aGift[i];
				// Gift values are written unpacked, one field-2 header per element, like the int64
				// list of UserMail.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			}
		}
		List<UserIslandProto> aIsland = map.aIsland;
		if (aIsland != null)
		{
			for (int j = 0; j < aIsland.Count; j++)
			{
				UserIslandProto island = aIsland[j];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				// The returned token must go back to EndSubItem after the nested Write so that the
				// writer can close this element and produce its length prefix.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(island, writer);
				Write(island, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<EventProto> aEvent = map.aEvent;
		if (aEvent != null)
		{
			for (int k = 0; k < aEvent.Count; k++)
			{
				EventProto eventProto = aEvent[k];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(eventProto, writer);
				Write(eventProto, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(map, writer);
	}

	/// <summary>
	/// Dispatches on field numbers 1 to 4 the same way the UserMail reader does on 1 to 6, with the
	/// same lazy creation and extension-data fallback.
	/// </summary>
	private static UserMapProto Read(UserMapProto map, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (map == null)
							{
								map = new UserMapProto();
								global::ProtoBuf.ProtoReader.NoteObject(map, reader);
							}
							reader.AppendExtensionData(map);
						}
						else
						{
							if (map == null)
							{
								map = new UserMapProto();
								global::ProtoBuf.ProtoReader.NoteObject(map, reader);
							}
							List<EventProto> aEvent = map.aEvent;
							if (aEvent == null)
							{
								aEvent = new List<EventProto>();
							}
							// Message lists have no packed form, so only the repeated-header loop
							// is needed. Passing null to the nested Read makes each element a new
							// instance.
							int fieldNumber = reader.FieldNumber;
							do
							{
								// StartSubItem limits the reader to this element's length, so the
								// nested Read stops at the element's end and does not consume the
								// parent's following fields.
								global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
								EventProto eventProto = Read((EventProto)null, reader);
								global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
								aEvent.Add(eventProto);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
					}
					else
					{
						if (map == null)
						{
							map = new UserMapProto();
							global::ProtoBuf.ProtoReader.NoteObject(map, reader);
						}
						List<UserIslandProto> aIsland = map.aIsland;
						if (aIsland == null)
						{
							aIsland = new List<UserIslandProto>();
						}
						int fieldNumber = reader.FieldNumber;
						do
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							// Each island is read into a fresh instance, and EndSubItem then
							// checks that the reader has reached the end of that element.
							UserIslandProto island = Read((UserIslandProto)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							aIsland.Add(island);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (map == null)
					{
						map = new UserMapProto();
						global::ProtoBuf.ProtoReader.NoteObject(map, reader);
					}
					List<int> aGift = map.aGift;
					if (aGift == null)
					{
						aGift = new List<int>();
					}
					// This handles the packed and unpacked forms the same way as the int64 list of
					// UserMail, but reads int32 values.
					if (reader.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							aGift.Add(reader.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					else
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							aGift.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
			}
			else
			{
				if (map == null)
				{
					map = new UserMapProto();
					global::ProtoBuf.ProtoReader.NoteObject(map, reader);
				}
				// A later field-1 occurrence overwrites an earlier one.
				int piece = reader.ReadInt32();
				map.piece = piece;
			}
		}
		if (map == null)
		{
			map = new UserMapProto();
			global::ProtoBuf.ProtoReader.NoteObject(map, reader);
		}
		return map;
	}

	protected override int GetKeyImpl(Type type)
	{
		int value;
		// The keys stored in knownTypes must be the case numbers used by Serialize and Deserialize
		// below.
		if (knownTypes.TryGetValue(type, out value))
		{
			return value;
		}
		// -1 lies outside the 0–65 range that Serialize and Deserialize handle, so it marks a type
		// this model cannot process.
		return -1;
	}

	protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter writer)
	{
		// A key with no matching case falls through and writes nothing, without raising an error.
		switch (key)
		{
		case 0:
			// The pbmethod prefix is needed because a bare Action would be ambiguous with
			// System.Action, which the using System directive brings in.
			Write((pbmethod.Action)value, writer);
			break;
		case 1:
			Write((ActivityLog)value, writer);
			break;
		case 2:
			Write((AtkInfor)value, writer);
			break;
		case 3:
			Write((Attack)value, writer);
			break;
		case 4:
			Write((BattleData)value, writer);
			break;
		case 5:
			Write((BattleLogProto)value, writer);
			break;
		case 6:
			Write((BattleProto)value, writer);
			break;
		case 7:
			Write((BattleResult)value, writer);
			break;
		case 8:
			Write((BonusProto)value, writer);
			break;
		case 9:
			Write((ChatHistory)value, writer);
			break;
		case 10:
			Write((ChatMsg)value, writer);
			break;
		case 11:
			Write((Citadel)value, writer);
			break;
		case 12:
			Write((CitadelConfig)value, writer);
			break;
		case 13:
			Write((ClanInfor)value, writer);
			break;
		case 14:
			Write((ClanList)value, writer);
			break;
		case 15:
			Write((ClanMember)value, writer);
			break;
		case 16:
			Write((CommonVector)value, writer);
			break;
		case 17:
			Write((DefenseLog)value, writer);
			break;
		case 18:
			Write((EventProto)value, writer);
			break;
		case 19:
			Write((HeroAttack)value, writer);
			break;
		case 20:
			Write((Kingdom)value, writer);
			break;
		case 21:
			Write((KingdomMember)value, writer);
			break;
		case 22:
			Write((ListActivity)value, writer);
			break;
		case 23:
			Write((ListBonusProto)value, writer);
			break;
		case 24:
			Write((ListClanMember)value, writer);
			break;
		case 25:
			Write((ListCommonVector)value, writer);
			break;
		case 26:
			Write((ListKingdomMember)value, writer);
			break;
		case 27:
			Write((ListMapActivityProto)value, writer);
			break;
		case 28:
			Write((ListMsg)value, writer);
			break;
		case 29:
			Write((ListPbGem)value, writer);
			break;
		case 30:
			Write((ListPbHero)value, writer);
			break;
		case 31:
			Write((ListPbHeroSouls)value, writer);
			break;
		case 32:
			Write((ListPbItem)value, writer);
			break;
		case 33:
			Write((ListPbItemSouls)value, writer);
			break;
		case 34:
			Write((ListRequestGen)value, writer);
			break;
		case 35:
			Write((ListTopBattle)value, writer);
			break;
		case 36:
			Write((ListTopUser)value, writer);
			break;
		case 37:
			Write((ListTower)value, writer);
			break;
		case 38:
			Write((ListUser)value, writer);
			break;
		case 39:
			Write((ListUserMail)value, writer);
			break;
		case 40:
			Write((Login)value, writer);
			break;
		case 41:
			Write((MapActivityProto)value, writer);
			break;
		case 42:
			Write((MsgLog)value, writer);
			break;
		case 43:
			Write((NewHero)value, writer);
			break;
		case 44:
			Write((PbAmulet)value, writer);
			break;
		case 45:
			Write((PbGem)value, writer);
			break;
		case 46:
			Write((PbHero)value, writer);
			break;
		case 47:
			Write((PbHeroSouls)value, writer);
			break;
		case 48:
			Write((PbItem)value, writer);
			break;
		case 49:
			Write((PbItemSouls)value, writer);
			break;
		case 50:
			Write((PbKungfu)value, writer);
			break;
		case 51:
			Write((PbKungfuSoul)value, writer);
			break;
		case 52:
			Write((PbSlot)value, writer);
			break;
		case 53:
			Write((RequestActive)value, writer);
			break;
		case 54:
			Write((RequestData)value, writer);
			break;
		case 55:
			Write((RequestGen)value, writer);
			break;
		case 56:
			Write((ResponseData)value, writer);
			break;
		case 57:
			Write((SelectHero)value, writer);
			break;
		case 58:
			Write((TeamBattleProto)value, writer);
			break;
		case 59:
			Write((TopBattle)value, writer);
			break;
		case 60:
			Write((Tower)value, writer);
			break;
		case 61:
			Write((User)value, writer);
			break;
		case 62:
			Write((UserData)value, writer);
			break;
		case 63:
			Write((UserIslandProto)value, writer);
			break;
		case 64:
			Write((UserMail)value, writer);
			break;
		case 65:
			Write((UserMapProto)value, writer);
			break;
		}
	}

	/// <summary>
	/// value is the instance to merge into, or null to have Read create one. Casting null to a
	/// class type succeeds, so both cases reach Read.
	/// </summary>
	protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader reader)
	{
		switch (key)
		{
		case 0:
			return Read((pbmethod.Action)value, reader);
		case 1:
			return Read((ActivityLog)value, reader);
		case 2:
			return Read((AtkInfor)value, reader);
		case 3:
			return Read((Attack)value, reader);
		case 4:
			return Read((BattleData)value, reader);
		case 5:
			return Read((BattleLogProto)value, reader);
		case 6:
			return Read((BattleProto)value, reader);
		case 7:
			return Read((BattleResult)value, reader);
		case 8:
			return Read((BonusProto)value, reader);
		case 9:
			return Read((ChatHistory)value, reader);
		case 10:
			return Read((ChatMsg)value, reader);
		case 11:
			return Read((Citadel)value, reader);
		case 12:
			return Read((CitadelConfig)value, reader);
		case 13:
			return Read((ClanInfor)value, reader);
		case 14:
			return Read((ClanList)value, reader);
		case 15:
			return Read((ClanMember)value, reader);
		case 16:
			return Read((CommonVector)value, reader);
		case 17:
			return Read((DefenseLog)value, reader);
		case 18:
			return Read((EventProto)value, reader);
		case 19:
			return Read((HeroAttack)value, reader);
		case 20:
			return Read((Kingdom)value, reader);
		case 21:
			return Read((KingdomMember)value, reader);
		case 22:
			return Read((ListActivity)value, reader);
		case 23:
			return Read((ListBonusProto)value, reader);
		case 24:
			return Read((ListClanMember)value, reader);
		case 25:
			return Read((ListCommonVector)value, reader);
		case 26:
			return Read((ListKingdomMember)value, reader);
		case 27:
			return Read((ListMapActivityProto)value, reader);
		case 28:
			return Read((ListMsg)value, reader);
		case 29:
			return Read((ListPbGem)value, reader);
		case 30:
			return Read((ListPbHero)value, reader);
		case 31:
			return Read((ListPbHeroSouls)value, reader);
		case 32:
			return Read((ListPbItem)value, reader);
		case 33:
			return Read((ListPbItemSouls)value, reader);
		case 34:
			return Read((ListRequestGen)value, reader);
		case 35:
			return Read((ListTopBattle)value, reader);
		case 36:
			return Read((ListTopUser)value, reader);
		case 37:
			return Read((ListTower)value, reader);
		case 38:
			return Read((ListUser)value, reader);
		case 39:
			return Read((ListUserMail)value, reader);
		case 40:
			return Read((Login)value, reader);
		case 41:
			return Read((MapActivityProto)value, reader);
		case 42:
			return Read((MsgLog)value, reader);
		case 43:
			return Read((NewHero)value, reader);
		case 44:
			return Read((PbAmulet)value, reader);
		case 45:
			return Read((PbGem)value, reader);
		case 46:
			return Read((PbHero)value, reader);
		case 47:
			return Read((PbHeroSouls)value, reader);
		case 48:
			return Read((PbItem)value, reader);
		case 49:
			return Read((PbItemSouls)value, reader);
		case 50:
			return Read((PbKungfu)value, reader);
		case 51:
			return Read((PbKungfuSoul)value, reader);
		case 52:
			return Read((PbSlot)value, reader);
		case 53:
			return Read((RequestActive)value, reader);
		case 54:
			return Read((RequestData)value, reader);
		case 55:
			return Read((RequestGen)value, reader);
		case 56:
			return Read((ResponseData)value, reader);
		case 57:
			return Read((SelectHero)value, reader);
		case 58:
			return Read((TeamBattleProto)value, reader);
		case 59:
			return Read((TopBattle)value, reader);
		case 60:
			return Read((Tower)value, reader);
		case 61:
			return Read((User)value, reader);
		case 62:
			return Read((UserData)value, reader);
		case 63:
			return Read((UserIslandProto)value, reader);
		case 64:
			return Read((UserMail)value, reader);
		case 65:
			return Read((UserMapProto)value, reader);
		// A key with no matching case returns null instead of throwing.
		default:
			return null;
		}
	}
}
