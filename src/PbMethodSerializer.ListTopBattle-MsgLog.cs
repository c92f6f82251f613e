/*
 * Serializes and deserializes a series of pbmethod message types to and from the protobuf wire
 * format through protobuf-net's ProtoWriter and ProtoReader, as overloads of Write and Read on the
 * shared partial serializer class. Each Write checks the exact runtime type, emits every field
 * that is non-null or non-default with its field number and wire type, recurses into the matching
 * Write overload for nested messages inside a length-delimited sub-item, and ends by appending
 * preserved unknown fields. Each Read loops over field headers until the reader reports none,
 * creates and registers the target instance on the first field it sees, dispatches on the field
 * number, and hands unrecognised fields to the extension store. Nested and repeated messages are
 * read by calling the element type's Read overload between StartSubItem and EndSubItem, so the
 * overloads call one another in the same shape as the messages nest.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pbmethod;

public sealed partial class PbMethodSerializer : TypeModel {
	/// <summary>
	/// Both repeated fields hold the same element type, so field 1 and field 2 are told apart only
	/// by their header. Each element is written as its own length-delimited record with its own
	/// header, not as one packed block.
	/// </summary>
	private static void Write(global::pbmethod.ListTopBattle obj, ProtoWriter writer) {
		// Exact type comparison: a subclass instance would not round-trip through this fixed field
		// layout, so it is rejected instead of being written as its base type.
		if (obj.GetType() != typeof(global::pbmethod.ListTopBattle))
			ThrowUnexpectedSubtype(typeof(global::pbmethod.ListTopBattle), obj.GetType());
		// A null list writes nothing, and so does an empty one, so the two produce identical
		// bytes.
		if (obj.aTop10 != null) {
			foreach (global::pbmethod.TopBattle topBattle in obj.aTop10) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem reserves the length prefix for the nested message and EndSubItem
				// fills it in once the recursive Write has emitted the element's fields; the token
				// pairs the two calls, so they must stay around exactly this one nested Write.
				SubItemToken token = ProtoWriter.StartSubItem(topBattle, writer);
				Write(topBattle, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		if (obj.aTop != null) {
			foreach (global::pbmethod.TopBattle topBattle in obj.aTop) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(topBattle, writer);
				Write(topBattle, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Unknown fields captured when the object was read are re-emitted after the known ones, so
		// a message passing through this code keeps fields it has no member for.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// The obj argument lets a caller merge into an existing instance; when it is null, a new one
	/// is created on the first field, or at the end if the stream held no fields at all, so the
	/// method never returns null. ReadFieldHeader returns zero at the end of the current message or
	/// sub-item, which ends the loop.
	/// </summary>
	private static global::pbmethod.ListTopBattle Read(global::pbmethod.ListTopBattle obj, ProtoReader reader) {
		int field;
		int fieldNumber;
		List<global::pbmethod.TopBattle> aTop;
		while ((field = reader.ReadFieldHeader()) > 0) {
			List<global::pbmethod.TopBattle> aTop10;
			SubItemToken token;
			switch (field) {
				case 1:
					if (obj == null)
						ProtoReader.NoteObject(obj = new global::pbmethod.ListTopBattle(), reader);
					aTop10 = obj.aTop10;
					if (aTop10 == null)
						aTop10 = new List<global::pbmethod.TopBattle>();
					// The field number is saved so that TryReadFieldHeader below consumes the next
					// header only when it repeats this same field; e.g. headers 1, 1, 2 read two
					// elements here, then the do loop stops and the 2 is handled on the next pass
					// of the outer while.
					fieldNumber = reader.FieldNumber;
					do {
						token = ProtoReader.StartSubItem(reader);
						// Passing null makes the element overload build a fresh TopBattle for each
						// element rather than merging into a previous one.
						global::pbmethod.TopBattle topBattle = Read((global::pbmethod.TopBattle)null, reader);
						ProtoReader.EndSubItem(token, reader);
						aTop10.Add(topBattle);
					} while (reader.TryReadFieldHeader(fieldNumber));
					// continue skips the extension-data fallback below, which is reached only for
					// field numbers other than 1 and 2.
					continue;
				case 2:
					if (obj == null)
						ProtoReader.NoteObject(obj = new global::pbmethod.ListTopBattle(), reader);
					aTop = obj.aTop;
					if (aTop == null)
						aTop = new List<global::pbmethod.TopBattle>();
					fieldNumber = reader.FieldNumber;
					do {
						token = ProtoReader.StartSubItem(reader);
						global::pbmethod.TopBattle topBattle = Read((global::pbmethod.TopBattle)null, reader);
						ProtoReader.EndSubItem(token, reader);
						aTop.Add(topBattle);
					} while (reader.TryReadFieldHeader(fieldNumber));
					continue;
			}

			// Any field number not handled above is stored as extension data rather than
			// discarded, so the matching Write can emit it again.
			if (obj == null)
				ProtoReader.NoteObject(obj = new global::pbmethod.ListTopBattle(), reader);
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
			ProtoReader.NoteObject(obj = new global::pbmethod.ListTopBattle(), reader);
		return obj;
	}

	/// <summary>
	/// Nests one level deeper than the battle lists: each field 1 element is a ListUser, whose own
	/// Write in turn writes its User records, so one message carries a list of user lists.
	/// </summary>
	private static void Write(global::pbmethod.ListTopUser obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::pbmethod.ListTopUser))
			ThrowUnexpectedSubtype(typeof(global::pbmethod.ListTopUser), obj.GetType());
		if (obj.aTop != null) {
			foreach (global::pbmethod.ListUser listUser in obj.aTop) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(listUser, writer);
				Write(listUser, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::pbmethod.ListTopUser Read(global::pbmethod.ListTopUser obj, ProtoReader reader)
    {
        int field;
        int fieldNumber;
        while ((field = reader.ReadFieldHeader())> 0)
        {
            // Only field 1 is modelled here; every other number goes to the extension store in the
            // else branch.
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.ListTopUser(), reader);
                List<global::pbmethod.ListUser> aTop = obj.aTop;
                if (aTop == null)
                    aTop = new List<global::pbmethod.ListUser>();
                fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::pbmethod.ListUser listUser = Read((global::pbmethod.ListUser)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    aTop.Add(listUser);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.ListTopUser(), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new global::pbmethod.ListTopUser(), reader);
        return obj;
    }

	/// <summary>
	/// Same shape as the other single-list messages: field 1, repeated Tower elements, each in its
	/// own length-delimited sub-item.
	/// </summary>
	private static void Write(global::pbmethod.ListTower obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::pbmethod.ListTower))
			ThrowUnexpectedSubtype(typeof(global::pbmethod.ListTower), obj.GetType());
		if (obj.aTowr != null) {
			foreach (global::pbmethod.Tower tower in obj.aTowr) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(tower, writer);
				Write(tower, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::pbmethod.ListTower Read(global::pbmethod.ListTower obj, ProtoReader reader)
    {
        int field;
        int fieldNumber;
        while ((field = reader.ReadFieldHeader())> 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.ListTower(), reader);
                List<global::pbmethod.Tower> aTowr = obj.aTowr;
                if (aTowr == null)
                    aTowr = new List<global::pbmethod.Tower>();
                fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::pbmethod.Tower tower = Read((global::pbmethod.Tower)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    aTowr.Add(tower);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.ListTower(), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new global::pbmethod.ListTower(), reader);
        return obj;
    }

	/// <summary>
	/// Combines a repeated nested field with a scalar string. The string is skipped when null or
	/// empty, so an empty name and a missing one produce identical bytes.
	/// </summary>
	private static void Write(global::pbmethod.ListUser obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::pbmethod.ListUser))
			ThrowUnexpectedSubtype(typeof(global::pbmethod.ListUser), obj.GetType());
		if (obj.aUser != null) {
			foreach (global::pbmethod.User user in obj.aUser) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(user, writer);
				Write(user, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Example: name "abc" writes header byte 0x12 (field 2 shifted left by three, ORed with
		// length-delimited wire type 2), then length 3, then the three UTF-8 bytes.
		if (obj.name != null && obj.name != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(obj.name, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
      
    private static global::pbmethod.ListUser Read(global::pbmethod.ListUser obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {

            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.ListUser(), reader);
                List<global::pbmethod.User> aUser = obj.aUser;
                if (aUser == null)
                    aUser = new List<global::pbmethod.User>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::pbmethod.User user = Read((global::pbmethod.User)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    aUser.Add(user);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.ListUser(), reader);
                // A later field 2 in the same stream overwrites an earlier one, matching
                // protobuf's last-value-wins rule for scalars.
                string str = reader.ReadString();
                if (str != null)
                    obj.name = str;
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.ListUser(), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new global::pbmethod.ListUser(), reader);
        return obj;
    }
    
	/// <summary>
	/// Single repeated field 1 of UserMail elements, each written through the UserMail overload
	/// inside its own sub-item.
	/// </summary>
	private static void Write(global::pbmethod.ListUserMail obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::pbmethod.ListUserMail))
			ThrowUnexpectedSubtype(typeof(global::pbmethod.ListUserMail), obj.GetType());
		if (obj.aUserMail != null) {
			foreach (global::pbmethod.UserMail mail in obj.aUserMail) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(mail, writer);
				Write(mail, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::pbmethod.ListUserMail Read(global::pbmethod.ListUserMail obj, ProtoReader reader)
    {
        int field;
        int fieldNumber;
        while ((field = reader.ReadFieldHeader())> 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.ListUserMail(), reader);
                List<global::pbmethod.UserMail> aUserMail = obj.aUserMail;
                if (aUserMail == null)
                    aUserMail = new List<global::pbmethod.UserMail>();
                fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::pbmethod.UserMail mail = Read((global::pbmethod.UserMail)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    aUserMail.Add(mail);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.ListUserMail(), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new global::pbmethod.ListUserMail(), reader);
        return obj;
    }

	/// <summary>
	/// Mixes four kinds of field: a string, a nested User, repeated int32 and repeated string.
	/// session is written whenever it is non-null, so unlike the name fields elsewhere an empty
	/// session still produces a header and a zero length.
	/// </summary>
	private static void Write(global::pbmethod.Login obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::pbmethod.Login))
			ThrowUnexpectedSubtype(typeof(global::pbmethod.Login), obj.GetType());
		if (obj.session != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(obj.session, writer);
		}
		if (obj.user != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.user, writer);
			Write(obj.user, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.aHeroId != null) {
			// Hero ids are written unpacked, one varint header per value; ids 7 and 300 give
			// header 0x18, then 0x07, then header 0x18, then 0xAC 0x02.
			foreach (int heroId in obj.aHeroId) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(heroId, writer);
			}
		}
		if (obj.aMsg != null) {
			// Only the list itself is null-checked; each element gets its own header and string
			// with no per-element empty check, so empty strings are kept in the output.
			foreach (string text in obj.aMsg) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(text, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// The nested if/else chain tests field numbers 1 to 4 in turn; anything else lands in the
	/// innermost branch and is kept as extension data.
	/// </summary>
	private static global::pbmethod.Login Read(global::pbmethod.Login obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader())> 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.Login(), reader);
                string str = reader.ReadString();
                if (str != null)
                    obj.session = str;
            }
            else
            {
                if (field != 2)
                {
                    List<int> aHeroId;
                    int fieldNumber;
                    if (field != 3)
                    {
                        List<string> aMsg;
                        if (field != 4)
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new global::pbmethod.Login(), reader);
                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new global::pbmethod.Login(), reader);
                            aMsg = obj.aMsg;
                            if (aMsg == null)
                                aMsg = new List<string>();
                            fieldNumber = reader.FieldNumber;
                            do
                            {
                                // Repeated strings are never packed in protobuf, so each element
                                // arrives with its own header and the do loop reads one string per
                                // matching header.
                                aMsg.Add(reader.ReadString());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new global::pbmethod.Login(), reader);
                        aHeroId = obj.aHeroId;
                        if (aHeroId == null)
                            aHeroId = new List<int>();
                        // Repeated int32 may arrive in either encoding: as separate varint fields,
                        // which the Write above produces, or packed into one length-delimited
                        // block; the wire type of the current header tells them apart.
                        if (reader.WireType != WireType.String)
                        {
                            fieldNumber = reader.FieldNumber;
                            do
                            {
                                aHeroId.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // HasSubValue reports whether another varint remains before the end of
                            // the packed block, so the loop reads exactly as many ids as the block
                            // holds; e.g. a 3-byte block 07 AC 02 yields 7 then 300.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                aHeroId.Add(reader.ReadInt32());
                            ProtoReader.EndSubItem(token, reader);
                        }
                    }
                }
                else
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new global::pbmethod.Login(), reader);
                    // The existing user is passed in so that a second field 2 in the stream, or a
                    // caller-supplied Login, merges into the same User instead of starting over.
                    var current = obj.user;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::pbmethod.User user = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The check leaves obj.user as it was when the nested read yields null.
                    if (user != null)
                        obj.user = user;
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new global::pbmethod.Login(), reader);
        return obj;
    }

	/// <summary>
	/// Each scalar is written only when it differs from its default: zero for type, islandId and
	/// time, null or empty for name. On read, a missing field leaves the property at its value in
	/// the instance, so zero values round-trip through absence.
	/// </summary>
	private static void Write(global::pbmethod.MapActivityProto obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::pbmethod.MapActivityProto))
			ThrowUnexpectedSubtype(typeof(global::pbmethod.MapActivityProto), obj.GetType());
		int type = obj.type;
		if (type != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(type, writer);
		}
		int islandId = obj.islandId;
		if (islandId != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(islandId, writer);
		}
		if (obj.name != null && obj.name != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(obj.name, writer);
		}
		// time is a 64-bit varint; a value of 1 takes one byte after header 0x20, while any
		// negative value takes ten bytes because it is encoded in two's complement.
		long time = obj.time;
		if (time != 0L) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(time, writer);
		}
		// battleLog goes inside a length-delimited sub-item as field 5 and is handled by the
		// BattleLogProto overload.
		if (obj.battleLog != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.battleLog, writer);
			Write(obj.battleLog, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fields 2 to 4 end with continue and fields 1 and 5 fall through to the end of the loop body;
	/// both paths go straight to the next header, and only numbers other than 1 to 5 reach the
	/// extension branch.
	/// </summary>
	private static global::pbmethod.MapActivityProto Read(global::pbmethod.MapActivityProto obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader())> 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.MapActivityProto(), reader);
                // No default check on read: an explicit zero on the wire still overwrites an
                // earlier value.
                int type = reader.ReadInt32();
                obj.type = type;
            }
            else
            {
                if (field == 2)
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new global::pbmethod.MapActivityProto(), reader);
                    int islandId = reader.ReadInt32();
                    obj.islandId = islandId;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new global::pbmethod.MapActivityProto(), reader);
                    string str = reader.ReadString();
                    if (str != null)
                        obj.name = str;
                    continue;
                }
                if (field == 4)
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new global::pbmethod.MapActivityProto(), reader);
                    long time = reader.ReadInt64();
                    obj.time = time;
                    continue;
                }
                if (field == 5)
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new global::pbmethod.MapActivityProto(), reader);
                    // The current battleLog is passed in so repeated field 5 entries merge into
                    // one instance; a null result leaves the property unchanged.
                    var current = obj.battleLog;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::pbmethod.BattleLogProto battleLogProto = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (battleLogProto != null)
                        obj.battleLog = battleLogProto;
                }
                else
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new global::pbmethod.MapActivityProto(), reader);
                    reader.AppendExtensionData(obj);
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new global::pbmethod.MapActivityProto(), reader);
        return obj;
    }

	/// <summary>
	/// Three scalar fields, each skipped at its default value; an id of 0, an empty message and a
	/// time of 0 cannot be told apart from absent fields.
	/// </summary>
	private static void Write(global::pbmethod.MsgLog obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::pbmethod.MsgLog))
			ThrowUnexpectedSubtype(typeof(global::pbmethod.MsgLog), obj.GetType());
		// Example: id 5 writes 0x08 0x05; id -1 writes header 0x08 and ten bytes, because negative
		// int32 values are sign-extended to 64 bits in the varint.
		int id = obj.id;
		if (id != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(id, writer);
		}
		if (obj.message != null && obj.message != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(obj.message, writer);
		}
		long time = obj.time;
		if (time != 0L) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(time, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Same dispatch as MapActivityProto: field 2 continues early, fields 1 and 3 fall to the end
	/// of the loop body, and every other number is stored as extension data.
	/// </summary>
	private static global::pbmethod.MsgLog Read(global::pbmethod.MsgLog obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader())> 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new global::pbmethod.MsgLog(), reader);
                int id = reader.ReadInt32();
                obj.id = id;
            }
            else
            {
                if (field == 2)
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new global::pbmethod.MsgLog(), reader);
                    string str = reader.ReadString();
                    if (str != null)
                        obj.message = str;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new global::pbmethod.MsgLog(), reader);
                    long time = reader.ReadInt64();
                    obj.time = time;
                }
                else
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new global::pbmethod.MsgLog(), reader);
                    reader.AppendExtensionData(obj);
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new global::pbmethod.MsgLog(), reader);
        return obj;
    }

	/// <summary>
	/// Six scalars and one nested message; each scalar is written only when non-zero or true, and
	/// aValue, when present, is written as field 7 through the overload for its own type.
	/// </summary>
	private static void Write(global::pbmethod.NewHero obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::pbmethod.NewHero))
			ThrowUnexpectedSubtype(typeof(global::pbmethod.NewHero), obj.GetType());
		int team = obj.team;
		if (team != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(team, writer);
		}
		int pos = obj.pos;
		if (pos != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(pos, writer);
		}
		int id = obj.id;
		if (id != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(id, writer);
		}
		int hp = obj.hp;
		if (hp != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hp, writer);
		}
		int anger = obj.anger;
		if (anger != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(anger, writer);
		}
		bool isGhost = obj.isGhost;
		// default(bool) is false, so only true writes anything: header 0x30 followed by the single
		// byte 0x01.
		if (isGhost != default(bool)) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isGhost, writer);
		}
		if (obj.aValue != null) {
			// Written last among the known fields, after all six scalars, and before the extension
			// data appended below.
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.aValue, writer);
			Write(obj.aValue, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
