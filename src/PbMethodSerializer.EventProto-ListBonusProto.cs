/*
 * Encodes and decodes several pbmethod message types to and from the protobuf wire format, with
 * one static Write and one Read overload per type inside a TypeModel subclass. Each Write first
 * rejects any runtime subtype, then emits known fields in ascending field-number order, skipping
 * zero numbers, null or empty strings and null lists, and ends by appending stored extension data.
 * Nested messages are framed with StartSubItem/EndSubItem and handed to the Write or Read overload
 * for their own type. Each Read loops over field headers until the reader returns zero or less,
 * creates its target object lazily, and keeps unrecognised fields as extension data so a later
 * Write emits them again. Repeated numeric fields are written unpacked but read in either packed
 * or unpacked form.
 */
using pbmethod;
using ProtoBuf.Meta;
using ProtoBuf;
using System;
using System.Collections.Generic;

public sealed partial class PbMethodSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The exact-type check makes a subclass instance throw before any byte is written. Fields 1 to
    /// 8 follow in order; zero ints and null or empty strings are left out, so a reader never sees
    /// them and keeps its own defaults for them.
    /// </summary>
    private static void Write(pbmethod.EventProto value, ProtoWriter writer) { if (value.GetType() != typeof(pbmethod.EventProto)) { TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.EventProto), value.GetType()); }
        int number;
        // number is reused for every int field; for example id = 0 writes nothing, while id = 5
        // writes a field-1 varint header followed by 5.
        if ((number = value.id) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        string name;
        if ((name = value.name) != null && name != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(name, writer); }
        if ((number = value.posId) != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        if ((number = value.avatar) != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        if ((number = value.level) != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        long timeLeft;
        // timeLeft is the one 64-bit field here and goes through WriteInt64 under field 6; a value
        // of 3600 is written, a value of 0 is skipped like the ints.
        if ((timeLeft = value.timeLeft) != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteInt64(timeLeft, writer); }
        string infor;
        if ((infor = value.infor) != null && infor != "") { ProtoWriter.WriteFieldHeader(7, WireType.String, writer); ProtoWriter.WriteString(infor, writer); }
        List<int> services;
        // Each element gets its own field-8 header, which is the unpacked form; an empty list
        // writes nothing and so reads back exactly like a null list.
        if ((services = value.aService) != null) { foreach (int service in services) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteInt32(service, writer); } }
        // Extension data captured by Read for unknown field numbers is written last, after every
        // known field.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// value may be passed in to merge into an existing object; when it is null, the object is
    /// created on the first field seen or, if the message has no fields, after the loop, so the
    /// result is never null. A scalar field that appears twice ends with the later value.
    /// </summary>
    private static pbmethod.EventProto Read(pbmethod.EventProto value, ProtoReader reader)
    { int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // NoteObject registers the freshly created instance with the reader before any field
            // is assigned; the same create-if-null block sits in every branch because any field
            // may arrive first.
            if (field == 1) { if (value == null) { pbmethod.EventProto created; ProtoReader.NoteObject(created = new pbmethod.EventProto(), reader); value = created; } value.id = reader.ReadInt32(); continue; }
            // name is assigned only when ReadString returns non-null; otherwise whatever name the
            // object already held is kept.
            if (field == 2) { string text; if (value == null) { pbmethod.EventProto created; ProtoReader.NoteObject(created = new pbmethod.EventProto(), reader); value = created; } if ((text = reader.ReadString()) != null) { value.name = text; } continue; }
            if (field == 3) { if (value == null) { pbmethod.EventProto created; ProtoReader.NoteObject(created = new pbmethod.EventProto(), reader); value = created; } value.posId = reader.ReadInt32(); continue; }
            if (field == 4) { if (value == null) { pbmethod.EventProto created; ProtoReader.NoteObject(created = new pbmethod.EventProto(), reader); value = created; } value.avatar = reader.ReadInt32(); continue; }
            if (field == 5) { if (value == null) { pbmethod.EventProto created; ProtoReader.NoteObject(created = new pbmethod.EventProto(), reader); value = created; } value.level = reader.ReadInt32(); continue; }
            if (field == 6) { if (value == null) { pbmethod.EventProto created; ProtoReader.NoteObject(created = new pbmethod.EventProto(), reader); value = created; } value.timeLeft = reader.ReadInt64(); continue; }
            if (field == 7) { string text; if (value == null) { pbmethod.EventProto created; ProtoReader.NoteObject(created = new pbmethod.EventProto(), reader); value = created; } if ((text = reader.ReadString()) != null) { value.infor = text; } continue; }
            // Field 8 arrives either unpacked, one varint header per value, or packed, a
            // length-delimited block of varints. In the unpacked branch TryReadFieldHeader keeps
            // consuming while the next header is again field 8: headers 8, 8, 8, 2 add three ints
            // and leave field 2 for the outer loop. In the packed branch HasSubValue reads varints
            // until the block length is used up.
            if (field == 8) { List<int> services; if (value == null) { pbmethod.EventProto created; ProtoReader.NoteObject(created = new pbmethod.EventProto(), reader); value = created; } if ((services = value.aService) == null) { services = new List<int>(); } if (reader.WireType != WireType.String) { int fieldNumber = reader.FieldNumber; do { services.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber)); } else { SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { services.Add(reader.ReadInt32()); } ProtoReader.EndSubItem(token, reader); } continue; }
            // A field number outside 1 to 8 still needs an object to hold it, then its raw bytes
            // are kept as extension data rather than dropped.
            if (value == null) { pbmethod.EventProto created; ProtoReader.NoteObject(created = new pbmethod.EventProto(), reader); value = created; }
            reader.AppendExtensionData(value);
        }
        // An input with no fields at all still yields a new, registered EventProto.
        if (value == null) { pbmethod.EventProto created; ProtoReader.NoteObject(created = new pbmethod.EventProto(), reader); value = created; }
        return value; }

    /// <summary>
    /// team, pos and atkType use fields 1 to 3. The two AtkInfor lists share one nested encoding
    /// and differ only in field number, 4 for myTeam and 5 for oppTeam, so exchanging these numbers
    /// would exchange the teams on the reading side.
    /// </summary>
    private static void Write(pbmethod.HeroAttack value, ProtoWriter writer) { if (value.GetType() != typeof(pbmethod.HeroAttack)) { TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.HeroAttack), value.GetType()); }
        int number;
        if ((number = value.team) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        if ((number = value.pos) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        if ((number = value.atkType) != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        List<pbmethod.AtkInfor> myTeam;
        // Each AtkInfor becomes a length-delimited sub-message: StartSubItem opens it, the
        // AtkInfor Write overload fills it, and EndSubItem closes it using the token StartSubItem
        // returned.
        if ((myTeam = value.myTeam) != null) { foreach (pbmethod.AtkInfor atkInfor in myTeam) { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(atkInfor, writer); PbMethodSerializer.Write(atkInfor, writer); ProtoWriter.EndSubItem(token, writer); } }
        List<pbmethod.AtkInfor> oppTeam;
        if ((oppTeam = value.oppTeam) != null) { foreach (pbmethod.AtkInfor atkInfor in oppTeam) { ProtoWriter.WriteFieldHeader(5, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(atkInfor, writer); PbMethodSerializer.Write(atkInfor, writer); ProtoWriter.EndSubItem(token, writer); } }
        List<int> removeEffect;
        // removeEffect is written unpacked under field 6, one header per effect id.
        if ((removeEffect = value.removeEffect) != null) { foreach (int effect in removeEffect) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteInt32(effect, writer); } }
        List<pbmethod.NewHero> callHero;
        // callHero entries are nested NewHero messages under field 7, framed the same way as the
        // team lists.
        if ((callHero = value.callHero) != null) { foreach (pbmethod.NewHero newHero in callHero) { ProtoWriter.WriteFieldHeader(7, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(newHero, writer); PbMethodSerializer.Write(newHero, writer); ProtoWriter.EndSubItem(token, writer); } }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Uses the same lazy-creation loop; lists 4, 5 and 7 are read only as length-delimited
    /// sub-messages, while list 6 accepts packed or unpacked ints.
    /// </summary>
    private static pbmethod.HeroAttack Read(pbmethod.HeroAttack value, ProtoReader reader)
    { int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1) { if (value == null) { pbmethod.HeroAttack created; ProtoReader.NoteObject(created = new pbmethod.HeroAttack(), reader); value = created; } value.team = reader.ReadInt32(); continue; }
            if (field == 2) { if (value == null) { pbmethod.HeroAttack created; ProtoReader.NoteObject(created = new pbmethod.HeroAttack(), reader); value = created; } value.pos = reader.ReadInt32(); continue; }
            if (field == 3) { if (value == null) { pbmethod.HeroAttack created; ProtoReader.NoteObject(created = new pbmethod.HeroAttack(), reader); value = created; } value.atkType = reader.ReadInt32(); continue; }
            // A run of consecutive field-4 entries is read in one do-while: each pass opens a
            // sub-item, reads a fresh AtkInfor by passing null, closes the sub-item and adds the
            // item. A field-4 entry that comes after some other field enters this branch again on
            // a new outer pass.
            if (field == 4) { List<pbmethod.AtkInfor> myTeam; if (value == null) { pbmethod.HeroAttack created; ProtoReader.NoteObject(created = new pbmethod.HeroAttack(), reader); value = created; } if ((myTeam = value.myTeam) == null) { myTeam = new List<pbmethod.AtkInfor>(); } int fieldNumber = reader.FieldNumber; do { SubItemToken token = ProtoReader.StartSubItem(reader); pbmethod.AtkInfor item = PbMethodSerializer.Read(((pbmethod.AtkInfor)null), reader); ProtoReader.EndSubItem(token, reader); myTeam.Add(item); } while (reader.TryReadFieldHeader(fieldNumber)); continue; }
            // Handled like field 4, only with field number 5 and the oppTeam list.
            if (field == 5) { List<pbmethod.AtkInfor> oppTeam; if (value == null) { pbmethod.HeroAttack created; ProtoReader.NoteObject(created = new pbmethod.HeroAttack(), reader); value = created; } if ((oppTeam = value.oppTeam) == null) { oppTeam = new List<pbmethod.AtkInfor>(); } int fieldNumber = reader.FieldNumber; do { SubItemToken token = ProtoReader.StartSubItem(reader); pbmethod.AtkInfor item = PbMethodSerializer.Read(((pbmethod.AtkInfor)null), reader); ProtoReader.EndSubItem(token, reader); oppTeam.Add(item); } while (reader.TryReadFieldHeader(fieldNumber)); continue; }
            // Same packed-or-unpacked split as the other int lists; WireType String marks the
            // packed block.
            if (field == 6) { List<int> removeEffect; if (value == null) { pbmethod.HeroAttack created; ProtoReader.NoteObject(created = new pbmethod.HeroAttack(), reader); value = created; } if ((removeEffect = value.removeEffect) == null) { removeEffect = new List<int>(); } if (reader.WireType != WireType.String) { int fieldNumber = reader.FieldNumber; do { removeEffect.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber)); } else { SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { removeEffect.Add(reader.ReadInt32()); } ProtoReader.EndSubItem(token, reader); } continue; }
            // NewHero items are read one sub-item at a time, each into a new object because null
            // is passed in.
            if (field == 7) { List<pbmethod.NewHero> callHero; if (value == null) { pbmethod.HeroAttack created; ProtoReader.NoteObject(created = new pbmethod.HeroAttack(), reader); value = created; } if ((callHero = value.callHero) == null) { callHero = new List<pbmethod.NewHero>(); } int fieldNumber = reader.FieldNumber; do { SubItemToken token = ProtoReader.StartSubItem(reader); pbmethod.NewHero item = PbMethodSerializer.Read(((pbmethod.NewHero)null), reader); ProtoReader.EndSubItem(token, reader); callHero.Add(item); } while (reader.TryReadFieldHeader(fieldNumber)); continue; }
            if (value == null) { pbmethod.HeroAttack created; ProtoReader.NoteObject(created = new pbmethod.HeroAttack(), reader); value = created; }
            // Field numbers above 7 are kept as extension data on the object.
            reader.AppendExtensionData(value);
        }
        // With no fields read, a new registered HeroAttack is returned instead of null.
        if (value == null) { pbmethod.HeroAttack created; ProtoReader.NoteObject(created = new pbmethod.HeroAttack(), reader); value = created; }
        return value; }

    /// <summary>
    /// point and rank are int lists written unpacked under fields 1 and 2; member holds nested
    /// ListKingdomMember messages under field 3. Kingdom has no scalar fields, so an object with
    /// all lists null writes only its extension data.
    /// </summary>
    private static void Write(pbmethod.Kingdom value, ProtoWriter writer) { if (value.GetType() != typeof(pbmethod.Kingdom)) { TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.Kingdom), value.GetType()); }
        List<int> point;
        if ((point = value.point) != null) { foreach (int item in point) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(item, writer); } }
        List<int> rank;
        if ((rank = value.rank) != null) { foreach (int item in rank) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(item, writer); } }
        List<pbmethod.ListKingdomMember> members;
        if ((members = value.member) != null) { foreach (pbmethod.ListKingdomMember listKingdomMember in members) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(listKingdomMember, writer); PbMethodSerializer.Write(listKingdomMember, writer); ProtoWriter.EndSubItem(token, writer); } }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Fields 1 and 2 accept either wire form of repeated varints; field 3 is read only as
    /// length-delimited nested messages.
    /// </summary>
    private static pbmethod.Kingdom Read(pbmethod.Kingdom value, ProtoReader reader)
    { int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // A packed block holding three varints adds three points in one sub-item, where the
            // unpacked form of the same data needs three separate field-1 headers.
            if (field == 1) { List<int> point; if (value == null) { pbmethod.Kingdom created; ProtoReader.NoteObject(created = new pbmethod.Kingdom(), reader); value = created; } if ((point = value.point) == null) { point = new List<int>(); } if (reader.WireType != WireType.String) { int fieldNumber = reader.FieldNumber; do { point.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber)); } else { SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { point.Add(reader.ReadInt32()); } ProtoReader.EndSubItem(token, reader); } continue; }
            // Identical logic to field 1, applied to the rank list.
            if (field == 2) { List<int> rank; if (value == null) { pbmethod.Kingdom created; ProtoReader.NoteObject(created = new pbmethod.Kingdom(), reader); value = created; } if ((rank = value.rank) == null) { rank = new List<int>(); } if (reader.WireType != WireType.String) { int fieldNumber = reader.FieldNumber; do { rank.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber)); } else { SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { rank.Add(reader.ReadInt32()); } ProtoReader.EndSubItem(token, reader); } continue; }
            // Each member entry is decoded by the ListKingdomMember Read overload between
            // StartSubItem and EndSubItem, and consecutive field-3 entries are taken in one
            // do-while.
            if (field == 3) { List<pbmethod.ListKingdomMember> members; if (value == null) { pbmethod.Kingdom created; ProtoReader.NoteObject(created = new pbmethod.Kingdom(), reader); value = created; } if ((members = value.member) == null) { members = new List<pbmethod.ListKingdomMember>(); } int fieldNumber = reader.FieldNumber; do { SubItemToken token = ProtoReader.StartSubItem(reader); pbmethod.ListKingdomMember item = PbMethodSerializer.Read(((pbmethod.ListKingdomMember)null), reader); ProtoReader.EndSubItem(token, reader); members.Add(item); } while (reader.TryReadFieldHeader(fieldNumber)); continue; }
            if (value == null) { pbmethod.Kingdom created; ProtoReader.NoteObject(created = new pbmethod.Kingdom(), reader); value = created; }
            // Unknown fields are preserved rather than skipped, so they reach the output of the
            // next Write.
            reader.AppendExtensionData(value);
        }
        if (value == null) { pbmethod.Kingdom created; ProtoReader.NoteObject(created = new pbmethod.Kingdom(), reader); value = created; }
        return value; }

    /// <summary>
    /// Ten fields in ascending order: seven ints and three strings, the strings being username,
    /// screenname and kingdom at 2, 3 and 10. Zero ints and empty strings are omitted, so a member
    /// whose point is 0 reads back with point at its default.
    /// </summary>
    private static void Write(pbmethod.KingdomMember value, ProtoWriter writer) { if (value.GetType() != typeof(pbmethod.KingdomMember)) { TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.KingdomMember), value.GetType()); }
        int number;
        if ((number = value.userId) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        string username;
        if ((username = value.username) != null && username != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(username, writer); }
        string screenname;
        if ((screenname = value.screenname) != null && screenname != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(screenname, writer); }
        if ((number = value.rankTrophy) != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        if ((number = value.heroId) != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        if ((number = value.point) != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        if ((number = value.stealPoint) != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        if ((number = value.rankGame) != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        if ((number = value.level) != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteInt32(number, writer); }
        string kingdom;
        if ((kingdom = value.kingdom) != null && kingdom != "") { ProtoWriter.WriteFieldHeader(10, WireType.String, writer); ProtoWriter.WriteString(kingdom, writer); }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Each field number 1 to 10 maps to one property; a repeated field number overwrites the
    /// earlier value, and any other number falls through to extension data.
    /// </summary>
    private static pbmethod.KingdomMember Read(pbmethod.KingdomMember value, ProtoReader reader)
    { int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1) { if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; } value.userId = reader.ReadInt32(); continue; }
            // The same non-null guard is used for all three string fields, leaving the old value
            // when ReadString gives null.
            if (field == 2) { string text; if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; } if ((text = reader.ReadString()) != null) { value.username = text; } continue; }
            if (field == 3) { string text; if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; } if ((text = reader.ReadString()) != null) { value.screenname = text; } continue; }
            if (field == 4) { if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; } value.rankTrophy = reader.ReadInt32(); continue; }
            if (field == 5) { if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; } value.heroId = reader.ReadInt32(); continue; }
            if (field == 6) { if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; } value.point = reader.ReadInt32(); continue; }
            if (field == 7) { if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; } value.stealPoint = reader.ReadInt32(); continue; }
            if (field == 8) { if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; } value.rankGame = reader.ReadInt32(); continue; }
            if (field == 9) { if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; } value.level = reader.ReadInt32(); continue; }
            if (field == 10) { string text; if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; } if ((text = reader.ReadString()) != null) { value.kingdom = text; } continue; }
            // A create-if-null step is needed here as well, because an unknown field may be the
            // first one in the message.
            if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; }
            reader.AppendExtensionData(value);
        }
        // Guarantees a non-null KingdomMember for empty input.
        if (value == null) { pbmethod.KingdomMember created; ProtoReader.NoteObject(created = new pbmethod.KingdomMember(), reader); value = created; }
        return value; }

    /// <summary>
    /// Holds one repeated nested field: every ActivityLog goes under field 1 as its own
    /// length-delimited sub-message.
    /// </summary>
    private static void Write(pbmethod.ListActivity value, ProtoWriter writer) { if (value.GetType() != typeof(pbmethod.ListActivity)) { TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListActivity), value.GetType()); }
        List<pbmethod.ActivityLog> logs;
        if ((logs = value.aLog) != null) { foreach (pbmethod.ActivityLog activityLog in logs) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(activityLog, writer); PbMethodSerializer.Write(activityLog, writer); ProtoWriter.EndSubItem(token, writer); } }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 1 is read only as nested ActivityLog messages; every other field number becomes
    /// extension data.
    /// </summary>
    private static pbmethod.ListActivity Read(pbmethod.ListActivity value, ProtoReader reader)
    { int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Consecutive field-1 entries are consumed in one do-while; each ActivityLog is read
            // into a new object because null is passed to its Read overload.
            if (field == 1) { List<pbmethod.ActivityLog> logs; if (value == null) { pbmethod.ListActivity created; ProtoReader.NoteObject(created = new pbmethod.ListActivity(), reader); value = created; } if ((logs = value.aLog) == null) { logs = new List<pbmethod.ActivityLog>(); } int fieldNumber = reader.FieldNumber; do { SubItemToken token = ProtoReader.StartSubItem(reader); pbmethod.ActivityLog item = PbMethodSerializer.Read(((pbmethod.ActivityLog)null), reader); ProtoReader.EndSubItem(token, reader); logs.Add(item); } while (reader.TryReadFieldHeader(fieldNumber)); continue; }
            if (value == null) { pbmethod.ListActivity created; ProtoReader.NoteObject(created = new pbmethod.ListActivity(), reader); value = created; }
            reader.AppendExtensionData(value);
        }
        // A ListActivity with no fields still comes back as a new, registered instance.
        if (value == null) { pbmethod.ListActivity created; ProtoReader.NoteObject(created = new pbmethod.ListActivity(), reader); value = created; }
        return value; }

    /// <summary>
    /// title is written under field 1 only when it is non-null and non-empty; each BonusProto is
    /// then nested under field 2.
    /// </summary>
    private static void Write(pbmethod.ListBonusProto value, ProtoWriter writer) { if (value.GetType() != typeof(pbmethod.ListBonusProto)) { TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListBonusProto), value.GetType()); }
        string title;
        if ((title = value.title) != null && title != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(title, writer); }
        List<pbmethod.BonusProto> bonuses;
        // Each BonusProto is framed by StartSubItem/EndSubItem around a call to its own Write
        // overload, so its fields sit inside the field-2 length prefix.
        if ((bonuses = value.aBonus) != null) { foreach (pbmethod.BonusProto bonusProto in bonuses) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(bonusProto, writer); PbMethodSerializer.Write(bonusProto, writer); ProtoWriter.EndSubItem(token, writer); } }
        // Stored extension data is appended after title and the bonus list, as in every other
        // Write here.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
