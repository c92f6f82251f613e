/*
 * Protobuf-net readers and writers for BattleResult, BonusProto, ChatHistory, ChatMsg and Citadel,
 * written as static overloads on the partial TypeModel subclass, so the call that runs is chosen
 * by the static type of the first argument. Each Read loops over field headers from the
 * ProtoReader, creates its target the first time it meets a header if no instance was passed in,
 * and dispatches on the field number. Unknown field numbers are kept as extension data. Each Write
 * rejects subclasses, writes only fields that differ from their default, and ends by replaying the
 * stored extension data, so unknown fields survive a read followed by a write. Nested messages
 * pass between overloads: Citadel uses the ListCommonVector overloads, ChatHistory uses ChatMsg,
 * and BattleResult uses the Attack and HeroAttack readers. Each of these calls sits inside a
 * StartSubItem/EndSubItem pair that limits the child to its length prefix.
 */
using System;
using pbmethod;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PbMethodSerializer : TypeModel
{
    /// <summary>
    /// Decodes a BattleResult and merges it into obj when one is passed; otherwise it builds a new
    /// instance. Repeated fields append to any lists obj already holds. Scalar fields take the last
    /// value seen, so a field that appears twice in the stream keeps its second value. The method
    /// never returns null, not even for an empty message.
    /// </summary>
    private static BattleResult Read(BattleResult obj, ProtoReader source)
    {
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; otherwise the number it read is also available as source.FieldNumber for the
        // switch.
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                // Field 1 is a repeated int32 that may arrive unpacked, with one header per value,
                // or packed, as one length-delimited block; both forms are accepted whichever the
                // writer used.
                case 1:
                    List<int> team1;
                    int key1;
                    // The instance is created only when the first field arrives, so an obj
                    // supplied by the caller is reused. NoteObject registers a newly built object
                    // with the reader right after construction, before any field is set on it.
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // A missing list is created and stored back on obj, so values from several
                    // separate occurrences of field 1 collect in one list.
                    team1 = obj.team1 ?? (obj.team1 = new List<int>());
                    // Any wire type other than String is read as a single unpacked value. Example:
                    // the values 3 and 5, unpacked, arrive as the bytes 08 03 08 05, which is two
                    // headers, each followed by one varint.
                    if (source.WireType != WireType.String)
                    {
                        // The field number is saved so that TryReadFieldHeader below takes the
                        // next header only when it repeats this same field; a different field
                        // number is left for the outer loop to read.
                        key1 = source.FieldNumber;
                        do
                        {
                            team1.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(key1));
                        // This continue resumes the outer while loop, which reads the next field
                        // header.
                        continue;
                    }
                    else
                    {
                        // In the packed form the same values 3 and 5 arrive as 0A 02 03 05: one
                        // header and a length of 2. StartSubItem limits reading to those 2 bytes,
                        // and HasSubValue turns false once both varints are consumed.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            team1.Add(source.ReadInt32());
                        // Closes the length-limited block opened above; it must receive the token
                        // returned by that StartSubItem call before the outer loop reads more
                        // headers.
                        ProtoReader.EndSubItem(token, source);
                        continue;
                    }
                // Field 2 repeats the field 1 steps for team2. Each case declares differently
                // named list and key locals because all sections of a C# switch share one
                // declaration scope; token can keep its name because it is declared inside a
                // nested block.
                case 2:
                    List<int> team2;
                    int key2;
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    team2 = obj.team2 ?? (obj.team2 = new List<int>());
                    if (source.WireType != WireType.String)
                    {
                        key2 = source.FieldNumber;
                        do
                        {
                            team2.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(key2));
                        continue;
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            team2.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                        continue;
                    }
                // Field 3 follows the same dual packed/unpacked pattern, filling team1Point.
                case 3:
                    List<int> team1Point;
                    int key3;
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    team1Point = obj.team1Point ?? (obj.team1Point = new List<int>());
                    if (source.WireType != WireType.String)
                    {
                        key3 = source.FieldNumber;
                        do
                        {
                            team1Point.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(key3));
                        continue;
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            team1Point.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                        continue;
                    }
                // Field 4 does the same for team2Point, including creating and storing the list
                // when it is missing.
                case 4:
                    List<int> team2Point;
                    int key4;
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    team2Point = obj.team2Point ?? (obj.team2Point = new List<int>());
                    if (source.WireType != WireType.String)
                    {
                        key4 = source.FieldNumber;
                        do
                        {
                            team2Point.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(key4));
                        continue;
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            team2Point.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                        continue;
                    }
                // Field 5 is a repeated embedded Attack message. Embedded messages are never
                // packed, so each element comes with its own length-delimited header and is read
                // as its own sub-item.
                case 5:
                    List<Attack> attack;
                    int key5;
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    attack = obj.attack ?? (obj.attack = new List<Attack>());
                    key5 = source.FieldNumber;
                    do
                    {
                        // Each element is decoded starting from null, so every entry is a new
                        // Attack object. The sub-item bounds stop the nested Read from running
                        // past that element's length prefix.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Attack item = Read((Attack)null, source);
                        ProtoReader.EndSubItem(token, source);
                        attack.Add(item);
                    }
                    while (source.TryReadFieldHeader(key5));
                    continue;
                // Scalar fields 6 to 10 overwrite their property each time they appear, so when a
                // field is duplicated the last occurrence wins.
                case 6:
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.star = source.ReadInt32();
                    continue;
                case 7:
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // exp is read the same way as star: one int32 per header, with no list.
                    obj.exp = source.ReadInt32();
                    continue;
                case 8:
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // silver is likewise a plain int32 scalar.
                    obj.silver = source.ReadInt32();
                    continue;
                case 9:
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Fields 9 and 10 are the two int32 scalars named per team.
                    obj.heroSppTeam1 = source.ReadInt32();
                    continue;
                case 10:
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.heroSppTeam2 = source.ReadInt32();
                    continue;
                // Fields 11 and 12 follow the same dual-encoding pattern as field 1 for the
                // per-team value lists.
                case 11:
                    List<int> team1Value;
                    int key11;
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    team1Value = obj.team1Value ?? (obj.team1Value = new List<int>());
                    if (source.WireType != WireType.String)
                    {
                        key11 = source.FieldNumber;
                        do
                        {
                            team1Value.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(key11));
                        continue;
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            team1Value.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                        continue;
                    }
                case 12:
                    List<int> team2Value;
                    int key12;
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    team2Value = obj.team2Value ?? (obj.team2Value = new List<int>());
                    if (source.WireType != WireType.String)
                    {
                        key12 = source.FieldNumber;
                        do
                        {
                            team2Value.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(key12));
                        continue;
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            team2Value.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                        continue;
                    }
                // Field 13 is a single int32, read like fields 6 to 10.
                case 13:
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.attackerId = source.ReadInt32();
                    continue;
                // Fields 14 and 15 are again repeated int32 lists and accept both encodings.
                case 14:
                    List<int> team1Ghost;
                    int key14;
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    team1Ghost = obj.team1Ghost ?? (obj.team1Ghost = new List<int>());
                    if (source.WireType != WireType.String)
                    {
                        key14 = source.FieldNumber;
                        do
                        {
                            team1Ghost.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(key14));
                        continue;
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            team1Ghost.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                        continue;
                    }
                case 15:
                    List<int> team2Ghost;
                    int key15;
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    team2Ghost = obj.team2Ghost ?? (obj.team2Ghost = new List<int>());
                    if (source.WireType != WireType.String)
                    {
                        key15 = source.FieldNumber;
                        do
                        {
                            team2Ghost.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(key15));
                        continue;
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            team2Ghost.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                        continue;
                    }
                // Field 16 is the only 64-bit scalar in this message and is read with ReadInt64 to
                // match its property.
                case 16:
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.silverPerHero = source.ReadInt64();
                    continue;
                // Field 17 decodes repeated HeroAttack sub-messages the same way field 5 decodes
                // Attack entries: a new object per element and one sub-item per header.
                case 17:
                    List<HeroAttack> heroAttack;
                    int key17;
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    heroAttack = obj.heroAttack ?? (obj.heroAttack = new List<HeroAttack>());
                    key17 = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        HeroAttack item = Read((HeroAttack)null, source);
                        ProtoReader.EndSubItem(token, source);
                        heroAttack.Add(item);
                    }
                    while (source.TryReadFieldHeader(key17));
                    continue;
                // Fields 18 and 19 are the last known numbers: two more int32 lists that accept
                // both encodings.
                case 18:
                    List<int> team1MaxHp;
                    int key18;
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    team1MaxHp = obj.team1MaxHp ?? (obj.team1MaxHp = new List<int>());
                    if (source.WireType != WireType.String)
                    {
                        key18 = source.FieldNumber;
                        do
                        {
                            team1MaxHp.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(key18));
                        continue;
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            team1MaxHp.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                        continue;
                    }
                case 19:
                    List<int> team2MaxHp;
                    int key19;
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    team2MaxHp = obj.team2MaxHp ?? (obj.team2MaxHp = new List<int>());
                    if (source.WireType != WireType.String)
                    {
                        key19 = source.FieldNumber;
                        do
                        {
                            team2MaxHp.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(key19));
                        continue;
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            team2MaxHp.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                        continue;
                    }
                // Any field number not handled above goes to AppendExtensionData, which keeps that
                // field on obj as extension data so that a later Write can emit it again
                // unchanged.
                default:
                    if (obj == null)
                    {
                        obj = new BattleResult();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // Reached when the message contained no fields at all, for example a zero-length sub-item;
        // an empty message therefore still produces a new BattleResult instead of null.
        if (obj == null)
        {
            obj = new BattleResult();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a BonusProto. obj must not be null, because GetType is called on it at once.
    /// </summary>
    private static void Write(BonusProto obj, ProtoWriter dest)
    {
        // Exact-type check: an instance of a subclass is rejected with an exception, because this
        // method writes only BonusProto's own fields.
        if ((object)obj.GetType() != (object)typeof(BonusProto))
            TypeModel.ThrowUnexpectedSubtype(typeof(BonusProto), obj.GetType());

        // Null and empty titles are both skipped, so the reader sees no field 1 and cannot tell
        // the two apart.
        if (obj.title != null && obj.title != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(obj.title, dest);
        }
        if (obj.aDetail != null)
        {
            // aDetail is written unpacked: every element gets its own field 2 varint header, tag
            // byte 0x10, so a list of three values produces three headers. The reader accepts this
            // form as well as the packed one.
            foreach (long val in ((IEnumerable<long>)obj.aDetail))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
        }
        // Replays any unknown fields that the default branch of Read kept on obj; they are written
        // after all known fields.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes a BonusProto with the same loop that creates the instance on the first field, as in
    /// the BattleResult reader, and never returns null.
    /// </summary>
    private static BonusProto Read(BonusProto obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new BonusProto();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // A null result leaves any existing title unchanged; an empty string is
                    // assigned as it is.
                    string title = source.ReadString();
                    if (title != null)
                        obj.title = title;
                    continue;
                // Field 2 accepts repeated int64 values either as unpacked varints or as one
                // packed block, using the same saved key and sub-item steps as the int32 lists
                // above.
                case 2:
                    List<long> aDetail;
                    int key;
                    if (obj == null)
                    {
                        obj = new BonusProto();
                        ProtoReader.NoteObject(obj, source);
                    }
                    aDetail = obj.aDetail ?? new List<long>();
                    if (source.WireType != WireType.String)
                    {
                        key = source.FieldNumber;
                        do
                        {
                            aDetail.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(key));
                        continue;
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            aDetail.Add(source.ReadInt64());
                        ProtoReader.EndSubItem(token, source);
                        continue;
                    }
                // Unknown fields are kept as extension data so that Write can emit them again.
                default:
                    if (obj == null)
                    {
                        obj = new BonusProto();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty BonusProto message still returns a new instance.
        if (obj == null)
        {
            obj = new BonusProto();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes each chat entry as its own field 1 sub-message and then the int32 field 2. obj must
    /// not be null.
    /// </summary>
    private static void Write(ChatHistory obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(ChatHistory))
            TypeModel.ThrowUnexpectedSubtype(typeof(ChatHistory), obj.GetType());

        if (obj.aChat != null)
        {
            // Each ChatMsg is wrapped in StartSubItem/EndSubItem so the writer can produce the
            // length prefix that the String wire type needs; the nested Write fills in the bytes
            // in between.
            foreach (ChatMsg val in ((IEnumerable<ChatMsg>)obj.aChat))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token_aChat = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token_aChat, dest);
            }
        }
        // A zero number is not written, so the reader sees it only as a missing field 2.
        if (obj.number != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.number, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes repeated ChatMsg entries from field 1 and the int32 field 2, and keeps unknown
    /// fields as extension data.
    /// </summary>
    private static ChatHistory Read(ChatHistory obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    List<ChatMsg> aChat;
                    int key;
                    if (obj == null)
                    {
                        obj = new ChatHistory();
                        ProtoReader.NoteObject(obj, source);
                    }
                    aChat = obj.aChat ?? new List<ChatMsg>();
                    // Consecutive field 1 headers are read in one pass; each entry is a new
                    // ChatMsg decoded inside its own length-limited sub-item.
                    key = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        ChatMsg item = Read((ChatMsg)null, source);
                        ProtoReader.EndSubItem(token, source);
                        aChat.Add(item);
                    }
                    while (source.TryReadFieldHeader(key));
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new ChatHistory();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.number = source.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new ChatHistory();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // A message with no fields still yields a new ChatHistory.
        if (obj == null)
        {
            obj = new ChatHistory();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes the six ChatMsg fields in field-number order and skips zeros, nulls and empty
    /// strings; obj must not be null.
    /// </summary>
    private static void Write(ChatMsg obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(ChatMsg))
            TypeModel.ThrowUnexpectedSubtype(typeof(ChatMsg), obj.GetType());

        // reqTime is written as a plain int64 varint, so a negative value takes the full 10 bytes.
        if (obj.reqTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(obj.reqTime, dest);
        }
        // int32 fields also use the plain (non-zigzag) varint form, so a negative userId, type or
        // clanIcon also takes 10 bytes on the wire.
        if (obj.userId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.userId, dest);
        }
        // Null and empty strings are treated alike and left out; the same applies to message
        // below.
        if (obj.screenName != null && obj.screenName != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(obj.screenName, dest);
        }
        if (obj.message != null && obj.message != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(obj.message, dest);
        }
        if (obj.type != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.type, dest);
        }
        if (obj.clanIcon != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.clanIcon, dest);
        }
        // Any kept unknown fields are written after field 6.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes ChatMsg fields 1 to 6 in whatever order they arrive. Each scalar overwrites the
    /// earlier value, so a duplicated field keeps its last occurrence.
    /// </summary>
    private static ChatMsg Read(ChatMsg obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new ChatMsg();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.reqTime = source.ReadInt64();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new ChatMsg();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.userId = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new ChatMsg();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // A string is assigned only when ReadString returns non-null; otherwise the
                    // existing value stays in place.
                    string screenName = source.ReadString();
                    if (screenName != null)
                        obj.screenName = screenName;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new ChatMsg();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // message follows the same non-null rule as screenName.
                    string message = source.ReadString();
                    if (message != null)
                        obj.message = message;
                    continue;
                case 5:
                    if (obj == null)
                    {
                        obj = new ChatMsg();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.type = source.ReadInt32();
                    continue;
                case 6:
                    if (obj == null)
                    {
                        obj = new ChatMsg();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.clanIcon = source.ReadInt32();
                    continue;
                // Field numbers above 6, or any other unlisted number, are kept as extension data.
                default:
                    if (obj == null)
                    {
                        obj = new ChatMsg();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty ChatMsg message still returns a new instance.
        if (obj == null)
        {
            obj = new ChatMsg();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes six scalar fields and then the two nested ListCommonVector messages: aGate as field 7
    /// and aLog as field 8. obj must not be null.
    /// </summary>
    private static void Write(Citadel obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(Citadel))
            TypeModel.ThrowUnexpectedSubtype(typeof(Citadel), obj.GetType());

        // Zero ids and counts are left out, like the other default values in this method.
        if (obj.citadelId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.citadelId, dest);
        }
        if (obj.type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.type, dest);
        }
        if (obj.numOfGate != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.numOfGate, dest);
        }
        if (obj.clanId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.clanId, dest);
        }
        // timedef is the 64-bit field here and is compared with 0L before it is written.
        if (obj.timedef != 0L)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt64(obj.timedef, dest);
        }
        if (obj.clanName != null && obj.clanName != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(obj.clanName, dest);
        }
        // The cast to object makes this a reference null check even if ListCommonVector defines
        // its own equality operators; a null aGate is simply left out.
        if ((object)obj.aGate != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            // StartSubItem receives the child object, the ListCommonVector overload of Write fills
            // in the body, and EndSubItem completes the length prefix for field 7.
            SubItemToken token_aGate = ProtoWriter.StartSubItem((object)obj.aGate, dest);
            Write(obj.aGate, dest);
            ProtoWriter.EndSubItem(token_aGate, dest);
        }
        // aLog is written the same way, under field 8.
        if ((object)obj.aLog != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            SubItemToken token_aLog = ProtoWriter.StartSubItem((object)obj.aLog, dest);
            Write(obj.aLog, dest);
            ProtoWriter.EndSubItem(token_aLog, dest);
        }
        // Unknown fields kept from an earlier Read are written last.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes a Citadel. The aGate and aLog it already holds are passed to the nested
    /// ListCommonVector reader as that reader's starting instances.
    /// </summary>
    private static Citadel Read(Citadel obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                // Fields 1 to 5 are int32 or int64 scalars, and each occurrence overwrites the
                // previous value.
                case 1:
                    if (obj == null)
                    {
                        obj = new Citadel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.citadelId = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Citadel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.type = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new Citadel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.numOfGate = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new Citadel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.clanId = source.ReadInt32();
                    continue;
                case 5:
                    if (obj == null)
                    {
                        obj = new Citadel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.timedef = source.ReadInt64();
                    continue;
                case 6:
                    if (obj == null)
                    {
                        obj = new Citadel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // clanName is assigned only when ReadString returns non-null.
                    string clanName = source.ReadString();
                    if (clanName != null)
                        obj.clanName = clanName;
                    continue;
                case 7:
                    {
                        ListCommonVector byType1_aGate;
                        ListCommonVector gate;
                        if (obj == null)
                        {
                            obj = new Citadel();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // The current aGate, which may be null, is passed to the ListCommonVector
                        // overload of Read as its starting instance.
                        byType1_aGate = obj.aGate;
                        // The sub-item token limits the nested read to field 7's length prefix;
                        // EndSubItem must receive this same token before the outer loop continues.
                        SubItemToken token1_aGate = ProtoReader.StartSubItem(source);
                        ListCommonVector readGate = Read(byType1_aGate, source);
                        ProtoReader.EndSubItem(token1_aGate, source);
                        gate = readGate;
                        // The result replaces aGate only when it is not null; a null result leaves
                        // the previous value in place.
                        if ((object)gate != null)
                            obj.aGate = gate;
                        continue;
                    }
                // Field 8 repeats the field 7 steps for aLog, with its own token and locals.
                case 8:
                    {
                        ListCommonVector byType1_aLog;
                        ListCommonVector log;
                        if (obj == null)
                        {
                            obj = new Citadel();
                            ProtoReader.NoteObject(obj, source);
                        }
                        byType1_aLog = obj.aLog;
                        SubItemToken token1_aLog = ProtoReader.StartSubItem(source);
                        ListCommonVector readLog = Read(byType1_aLog, source);
                        ProtoReader.EndSubItem(token1_aLog, source);
                        log = readLog;
                        if ((object)log != null)
                            obj.aLog = log;
                        continue;
                    }
                // Unrecognised field numbers are kept as extension data on obj.
                default:
                    if (obj == null)
                    {
                        obj = new Citadel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty Citadel message still returns a new instance, so callers never receive null.
        if (obj == null)
        {
            obj = new Citadel();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}
