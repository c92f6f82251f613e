/*
 * Encodes and decodes the pbmethod message classes in the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as a TypeModel subclass. The static knownTypes table
 * gives each contract type an integer key. Each type has a Write overload that emits its
 * non-default members as numbered, tagged fields, and a Read overload that loops over incoming
 * field headers and fills an instance it creates when the first field arrives. Nested messages are
 * written and read as length-prefixed sub-items by calling the matching overload between
 * StartSubItem and EndSubItem, so those calls must stay paired. Field numbers that no branch
 * handles are kept as extension data on read and written back out on write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using pbmethod;

public sealed partial class PbMethodSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Maps each contract type to its key in the Serialize and Deserialize switches. It is static
    /// and shared by every instance of the model; GetKeyImpl reads it.
    /// </summary>
    private static readonly Dictionary<System.Type, int> knownTypes = new Dictionary<System.Type, int>
    {
        { typeof(pbmethod.Action), 0 },
        { typeof(ActivityLog), 1 },
        { typeof(AtkInfor), 2 },
        { typeof(Attack), 3 },
        { typeof(BattleData), 4 },
        { typeof(BattleLogProto), 5 },
        { typeof(BattleProto), 6 },
        { typeof(BattleResult), 7 },
        { typeof(BonusProto), 8 },
        { typeof(ChatHistory), 9 },
        { typeof(ChatMsg), 10 },
        { typeof(Citadel), 11 },
        { typeof(CitadelConfig), 12 },
        { typeof(ClanInfor), 13 },
        { typeof(ClanList), 14 },
        { typeof(ClanMember), 15 },
        { typeof(CommonVector), 16 },
        { typeof(DefenseLog), 17 },
        { typeof(EventProto), 18 },
        { typeof(HeroAttack), 19 },
        { typeof(Kingdom), 20 },
        { typeof(KingdomMember), 21 },
        { typeof(ListActivity), 22 },
        { typeof(ListBonusProto), 23 },
        { typeof(ListClanMember), 24 },
        { typeof(ListCommonVector), 25 },
        { typeof(ListKingdomMember), 26 },
        { typeof(ListMapActivityProto), 27 },
        { typeof(ListMsg), 28 },
        { typeof(ListPbGem), 29 },
        { typeof(ListPbHero), 30 },
        { typeof(ListPbHeroSouls), 31 },
        { typeof(ListPbItem), 32 },
        { typeof(ListPbItemSouls), 33 },
        { typeof(ListRequestGen), 34 },
        { typeof(ListTopBattle), 35 },
        { typeof(ListTopUser), 36 },
        { typeof(ListTower), 37 },
        { typeof(ListUser), 38 },
        { typeof(ListUserMail), 39 },
        { typeof(Login), 40 },
        { typeof(MapActivityProto), 41 },
        { typeof(MsgLog), 42 },
        { typeof(NewHero), 43 },
        { typeof(PbAmulet), 44 },
        { typeof(PbGem), 45 },
        { typeof(PbHero), 46 },
        { typeof(PbHeroSouls), 47 },
        { typeof(PbItem), 48 },
        { typeof(PbItemSouls), 49 },
        { typeof(PbKungfu), 50 },
        { typeof(PbKungfuSoul), 51 },
        { typeof(PbSlot), 52 },
        { typeof(RequestActive), 53 },
        { typeof(RequestData), 54 },
        { typeof(RequestGen), 55 },
        { typeof(ResponseData), 56 },
        { typeof(SelectHero), 57 },
        { typeof(TeamBattleProto), 58 },
        { typeof(TopBattle), 59 },
        { typeof(Tower), 60 },
        { typeof(User), 61 },
        { typeof(UserData), 62 },
        { typeof(UserIslandProto), 63 },
        { typeof(UserMail), 64 },
        { typeof(UserMapProto), 65 },
    };
    /// <summary>
    /// Writes an Action as field 1, actionId, a varint, and field 2, data, as length-delimited
    /// bytes. A header is the field number shifted left three bits combined with the wire type. For
    /// example, actionId 5 with three bytes of data gives 08 05, then 12 03 followed by the three
    /// bytes, because (1&lt;&lt;3)|0 is 0x08 and (2&lt;&lt;3)|2 is 0x12.
    /// </summary>
    private static void Write(pbmethod.Action obj, ProtoWriter writer)
    {
        // Compares runtime type handles, so only an instance whose type is exactly Action passes.
        // An instance of a derived type goes to ThrowUnexpectedSubtype and is not written as its
        // base. obj must be non-null here, because GetType is called on it.
        if ((((object)(obj)).GetType().TypeHandle.Value != typeof(pbmethod.Action).TypeHandle.Value))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.Action), ((object)(obj)).GetType());
        }
        int actionId = obj.actionId;
        // A zero actionId writes nothing, not even a header. On read, the member then keeps
        // whatever value a new Action starts with, so zero and absent look the same on the wire.
        if ((actionId != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(actionId, writer);
        }
        byte[] data = obj.data;
        // A null array writes nothing. An empty but non-null array still writes header 0x12 and a
        // zero length, because only null is tested here. The string members of the other types are
        // also skipped when empty.
        if ((data == null))
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteBytes(data, writer);
        }
        // Re-emits any fields that Read stored on obj through AppendExtensionData. Numbers this
        // method has no branch for therefore survive a read followed by a write.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads Action fields until ReadFieldHeader returns zero, which marks the end of the message
    /// or of the enclosing sub-item. obj may be null or an existing instance to merge into. Fields
    /// present on the wire overwrite its members, and members with no field on the wire are left
    /// unchanged.
    /// </summary>
    private static pbmethod.Action Read(pbmethod.Action obj, ProtoReader reader)
    {
        int field;
        while (((field = reader.ReadFieldHeader()) > 0))
        {
            if ((field == 1))
            {
                // The instance is created only when the first field arrives. NoteObject registers
                // it with the reader before any member is set, so the reader's object tracking
                // holds the same instance the caller gets back. The same block repeats in every
                // branch because any field may come first.
                if ((obj == null))
                {
                    pbmethod.Action created = new pbmethod.Action();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadInt32 decodes the varint. A negative int written by WriteInt32 takes ten
                // bytes on the wire and decodes back to the same value. If field 1 appears twice,
                // the last value wins.
                int actionId = reader.ReadInt32();
                obj.actionId = actionId;
            }
            else
            {
                if ((field == 2))
                {
                    if ((obj == null))
                    {
                        pbmethod.Action created = new pbmethod.Action();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // AppendBytes joins the incoming bytes onto the array already in obj.data. Two
                    // field-2 entries in one stream, or a merge into an Action whose data is
                    // already set, therefore yield the concatenation rather than only the last
                    // chunk.
                    byte[] data = ProtoBuf.ProtoReader.AppendBytes(obj.data, reader);
                    if ((data != null))
                    {
                        obj.data = data;
                    }
                }
                else
                {
                    // Any other field number, for example 3, is buffered on obj as extension data
                    // rather than discarded. This is the data that AppendExtensionData in Write
                    // emits again.
                    if ((obj == null))
                    {
                        pbmethod.Action created = new pbmethod.Action();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
            }
        }
        // obj is still null here only when the input held no fields at all. Creating it here means
        // this overload never returns null, so an empty message decodes to a freshly constructed
        // Action.
        if ((obj == null))
        {
            pbmethod.Action created = new pbmethod.Action();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes an ActivityLog as fields 1 to 16 in ascending order. The int members, the long time
    /// and the two bools go out as varints, the two names as strings, and hero as repeated varints.
    /// Field numbers from 16 up need a two-byte header: wantedgold gets 80 01, since 16 shifted
    /// left three bits is 128, which no longer fits in seven bits.
    /// </summary>
    private static void Write(pbmethod.ActivityLog obj, ProtoWriter writer)
    {
        // As in every Write overload, only the exact runtime type is accepted, and a derived type
        // is rejected before any bytes are written.
        if ((((object)(obj)).GetType().TypeHandle.Value != typeof(pbmethod.ActivityLog).TypeHandle.Value))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ActivityLog), ((object)(obj)).GetType());
        }
        int id = obj.id;
        // Each scalar below follows the same rule: zero or false is skipped. A reader that finds
        // the field missing leaves that member as the new or merged instance already has it.
        if ((id != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        int oppId = obj.oppId;
        if ((oppId != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(oppId, writer);
        }
        string oppName = obj.oppName;
        // Null and empty names are both left out, so a reader cannot tell them apart. On read,
        // oppName is then left as it was on the instance.
        if ((oppName == null))
        {
        }
        else
        {
            if ((oppName != ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(oppName, writer);
            }
        }
        string clanName = obj.clanName;
        if ((clanName == null))
        {
        }
        else
        {
            if ((clanName != ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(clanName, writer);
            }
        }
        // Each hero id is written unpacked, with its own field-5 header 0x28, in list order, and a
        // zero id is still written because only the list is checked for null. An empty or null
        // list writes nothing. Read accepts this form and the packed one.
        System.Collections.Generic.List<int> hero = obj.hero;
        if ((hero == null))
        {
        }
        else
        {
            System.Collections.Generic.List<int> list = hero;
            foreach (int heroId in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(heroId, writer);
            }
        }
        int trophy = obj.trophy;
        if ((trophy != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(trophy, writer);
        }
        int silver = obj.silver;
        if ((silver != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(silver, writer);
        }
        int hornor = obj.hornor;
        if ((hornor != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(hornor, writer);
        }
        int revenge = obj.revenge;
        if ((revenge != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(revenge, writer);
        }
        int type = obj.type;
        if ((type != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        }
        // time goes through WriteInt64 as a plain varint. A value such as 1,000,000,000,000 needs
        // 40 bits and so takes six bytes after the header 0x58.
        long time = obj.time;
        if ((time != default(long)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(time, writer);
        }
        // false is the default and is skipped. true goes out as the single varint 1 after header
        // 0x60 for field 12, and isWin likewise after header 0x70 for field 14.
        bool replay = obj.replay;
        if ((replay != default(bool)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(replay, writer);
        }
        int aevent = obj.aevent;
        if ((aevent != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(aevent, writer);
        }
        bool isWin = obj.isWin;
        if ((isWin != default(bool)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isWin, writer);
        }
        int wanted = obj.wanted;
        if ((wanted != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(wanted, writer);
        }
        int wantedgold = obj.wantedgold;
        if ((wantedgold != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(wantedgold, writer);
        }
        // Unknown fields kept from an earlier Read are appended after field 16, so they always
        // follow the known fields in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Dispatches on the field number through a chain of nested if/else tests, one level per field,
    /// with unknown numbers reaching the innermost else. Each branch creates obj if needed,
    /// registers it with NoteObject and assigns one member. intValue is a shared scratch variable:
    /// the int branches store the value in it, and field 5 stores the field number in it.
    /// </summary>
    private static pbmethod.ActivityLog Read(pbmethod.ActivityLog obj, ProtoReader reader)
    {
        int field;
        while (((field = reader.ReadFieldHeader()) > 0))
        {
            int intValue;
            if ((field == 1))
            {
                if ((obj == null))
                {
                    pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Fields may arrive in any order and more than once, and each assignment simply
                // overwrites, so the last occurrence of a field wins.
                int id = reader.ReadInt32();
                obj.id = id;
            }
            else
            {
                if ((field == 2))
                {
                    if ((obj == null))
                    {
                        pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    intValue = reader.ReadInt32();
                    obj.oppId = intValue;
                }
                else
                {
                    if ((field == 3))
                    {
                        if ((obj == null))
                        {
                            pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The string is assigned only when ReadString returns non-null. A present
                        // field overwrites oppName, and a missing one keeps the member as it was
                        // on obj.
                        string oppName = reader.ReadString();
                        if ((oppName != null))
                        {
                            obj.oppName = oppName;
                        }
                    }
                    else
                    {
                        if ((field == 4))
                        {
                            if ((obj == null))
                            {
                                pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            string clanName = reader.ReadString();
                            if ((clanName != null))
                            {
                                obj.clanName = clanName;
                            }
                        }
                        else
                        {
                            if ((field == 5))
                            {
                                if ((obj == null))
                                {
                                    pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Values are added to the list taken from obj.hero, so incoming
                                // ids follow any ids that list already held rather than replacing
                                // them.
                                System.Collections.Generic.List<int> heroes = obj.hero;
                                if ((heroes == null))
                                {
                                    heroes = new System.Collections.Generic.List<int>();
                                }
                                // protobuf allows a repeated int field in two forms. Unpacked,
                                // each value has its own varint header. Packed, all values sit in
                                // one length-delimited block. The wire type of the current header
                                // tells which form arrived, and both are accepted whichever form a
                                // writer used.
                                if ((reader.WireType != ProtoBuf.WireType.String))
                                {
                                    // For the unpacked form, the current field number is
                                    // remembered. TryReadFieldHeader consumes the next header only
                                    // if it carries that same number. Consecutive field-5 entries
                                    // are therefore read in this one loop, and any other header is
                                    // left for the outer while.
                                    intValue = reader.FieldNumber;
                                    do
                                    {
                                        heroes.Add(reader.ReadInt32());
                                    }
                                    while ((reader.TryReadFieldHeader(intValue) == true));
                                }
                                else
                                {
                                    // For the packed form, StartSubItem reads the length prefix,
                                    // and HasSubValue stays true until that many bytes are used.
                                    // For example, header 2A, length 03, then 03 AC 02 gives ids 3
                                    // and 300, since AC 02 is the two-byte varint for 300.
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    while ((ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader) == true))
                                    {
                                        heroes.Add(reader.ReadInt32());
                                    }
                                    // EndSubItem must receive the token from the matching
                                    // StartSubItem so the reader returns to the bounds of the
                                    // enclosing message before the next header is read.
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                }
                            }
                            else
                            {
                                if ((field == 6))
                                {
                                    if ((obj == null))
                                    {
                                        pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    intValue = reader.ReadInt32();
                                    obj.trophy = intValue;
                                }
                                else
                                {
                                    if ((field == 7))
                                    {
                                        if ((obj == null))
                                        {
                                            pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        intValue = reader.ReadInt32();
                                        obj.silver = intValue;
                                    }
                                    else
                                    {
                                        if ((field == 8))
                                        {
                                            if ((obj == null))
                                            {
                                                pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                obj = created;
                                            }
                                            intValue = reader.ReadInt32();
                                            obj.hornor = intValue;
                                        }
                                        else
                                        {
                                            if ((field == 9))
                                            {
                                                if ((obj == null))
                                                {
                                                    pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                    obj = created;
                                                }
                                                intValue = reader.ReadInt32();
                                                obj.revenge = intValue;
                                            }
                                            else
                                            {
                                                if ((field == 10))
                                                {
                                                    if ((obj == null))
                                                    {
                                                        pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                        obj = created;
                                                    }
                                                    intValue = reader.ReadInt32();
                                                    obj.type = intValue;
                                                }
                                                else
                                                {
                                                    if ((field == 11))
                                                    {
                                                        if ((obj == null))
                                                        {
                                                            pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                            obj = created;
                                                        }
                                                        // time is read with ReadInt64 to match WriteInt64 on
                                                        // the write side, so values beyond the int range
                                                        // come back intact.
                                                        long time = reader.ReadInt64();
                                                        obj.time = time;
                                                    }
                                                    else
                                                    {
                                                        if ((field == 12))
                                                        {
                                                            if ((obj == null))
                                                            {
                                                                pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                obj = created;
                                                            }
                                                            // ReadBoolean decodes a varint. Write only ever
                                                            // emits 1 for this field, since false is skipped.
                                                            bool replay = reader.ReadBoolean();
                                                            obj.replay = replay;
                                                        }
                                                        else
                                                        {
                                                            if ((field == 13))
                                                            {
                                                                if ((obj == null))
                                                                {
                                                                    pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                    obj = created;
                                                                }
                                                                intValue = reader.ReadInt32();
                                                                obj.aevent = intValue;
                                                            }
                                                            else
                                                            {
                                                                if ((field == 14))
                                                                {
                                                                    if ((obj == null))
                                                                    {
                                                                        pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                        obj = created;
                                                                    }
                                                                    bool isWin = reader.ReadBoolean();
                                                                    obj.isWin = isWin;
                                                                }
                                                                else
                                                                {
                                                                    if ((field == 15))
                                                                    {
                                                                        if ((obj == null))
                                                                        {
                                                                            pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                            obj = created;
                                                                        }
                                                                        intValue = reader.ReadInt32();
                                                                        obj.wanted = intValue;
                                                                    }
                                                                    else
                                                                    {
                                                                        if ((field == 16))
                                                                        {
                                                                            if ((obj == null))
                                                                            {
                                                                                pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                                obj = created;
                                                                            }
                                                                            intValue = reader.ReadInt32();
                                                                            obj.wantedgold = intValue;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Numbers above 16, and any field from 1 to 16 that
                                                                            // reached here, are kept as extension data. With
                                                                            // every number from 1 to 16 matched above, only the
                                                                            // higher ones land here in practice.
                                                                            if ((obj == null))
                                                                            {
                                                                                pbmethod.ActivityLog created = new pbmethod.ActivityLog();
                                                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                                obj = created;
                                                                            }
                                                                            reader.AppendExtensionData(obj);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // An ActivityLog with no fields on the wire still comes back as a new, registered
        // instance, never as null.
        if ((obj == null))
        {
            pbmethod.ActivityLog created = new pbmethod.ActivityLog();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes an AtkInfor as seven int fields numbered 1 to 7, followed by newEffect as repeated
    /// field 8. Each int is skipped when zero, and the list when null. Fields appear in ascending
    /// number order, although Read accepts them in any order.
    /// </summary>
    private static void Write(pbmethod.AtkInfor obj, ProtoWriter writer)
    {
        if ((((object)(obj)).GetType().TypeHandle.Value != typeof(pbmethod.AtkInfor).TypeHandle.Value))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.AtkInfor), ((object)(obj)).GetType());
        }
        int pos = obj.pos;
        // pos is field 1, so a pos of 2 becomes 08 02 on the wire, and a pos of 0 adds no bytes at
        // all.
        if ((pos != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
        }
        int atkType = obj.atkType;
        if ((atkType != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(atkType, writer);
        }
        int effectType = obj.effectType;
        if ((effectType != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(effectType, writer);
        }
        int hp = obj.hp;
        if ((hp != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(hp, writer);
        }
        int effectHp = obj.effectHp;
        if ((effectHp != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(effectHp, writer);
        }
        int anger = obj.anger;
        if ((anger != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(anger, writer);
        }
        int changePos = obj.changePos;
        if ((changePos != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(changePos, writer);
        }
        // Each effect goes out unpacked under header 0x40, which is field 8 with wire type varint.
        // A list holding 0 still writes that 0, because only the list reference is tested.
        System.Collections.Generic.List<int> newEffect = obj.newEffect;
        if ((newEffect == null))
        {
        }
        else
        {
            System.Collections.Generic.List<int> list = newEffect;
            foreach (int effect in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(effect, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Follows the same pattern as the ActivityLog reader. Every branch creates and registers obj
    /// lazily, fields 1 to 7 each set one int member, field 8 appends effects in either packed or
    /// unpacked form, and everything else becomes extension data.
    /// </summary>
    private static pbmethod.AtkInfor Read(pbmethod.AtkInfor obj, ProtoReader reader)
    {
        int field;
        while (((field = reader.ReadFieldHeader()) > 0))
        {
            int intValue;
            if ((field == 1))
            {
                if ((obj == null))
                {
                    pbmethod.AtkInfor created = new pbmethod.AtkInfor();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                intValue = reader.ReadInt32();
                obj.pos = intValue;
            }
            else
            {
                if ((field == 2))
                {
                    if ((obj == null))
                    {
                        pbmethod.AtkInfor created = new pbmethod.AtkInfor();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    intValue = reader.ReadInt32();
                    obj.atkType = intValue;
                }
                else
                {
                    if ((field == 3))
                    {
                        if ((obj == null))
                        {
                            pbmethod.AtkInfor created = new pbmethod.AtkInfor();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        intValue = reader.ReadInt32();
                        obj.effectType = intValue;
                    }
                    else
                    {
                        if ((field == 4))
                        {
                            if ((obj == null))
                            {
                                pbmethod.AtkInfor created = new pbmethod.AtkInfor();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            intValue = reader.ReadInt32();
                            obj.hp = intValue;
                        }
                        else
                        {
                            if ((field == 5))
                            {
                                if ((obj == null))
                                {
                                    pbmethod.AtkInfor created = new pbmethod.AtkInfor();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                intValue = reader.ReadInt32();
                                obj.effectHp = intValue;
                            }
                            else
                            {
                                if ((field == 6))
                                {
                                    if ((obj == null))
                                    {
                                        pbmethod.AtkInfor created = new pbmethod.AtkInfor();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    intValue = reader.ReadInt32();
                                    obj.anger = intValue;
                                }
                                else
                                {
                                    if ((field == 7))
                                    {
                                        if ((obj == null))
                                        {
                                            pbmethod.AtkInfor created = new pbmethod.AtkInfor();
                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        intValue = reader.ReadInt32();
                                        obj.changePos = intValue;
                                    }
                                    else
                                    {
                                        if ((field == 8))
                                        {
                                            if ((obj == null))
                                            {
                                                pbmethod.AtkInfor created = new pbmethod.AtkInfor();
                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                obj = created;
                                            }
                                            // Effects are appended to the list taken from
                                            // obj.newEffect. Merging into an AtkInfor that already
                                            // has effects keeps the old ones first and adds the
                                            // new ones after them.
                                            System.Collections.Generic.List<int> effects = obj.newEffect;
                                            if ((effects == null))
                                            {
                                                effects = new System.Collections.Generic.List<int>();
                                            }
                                            // A header with wire type String means a packed block
                                            // of varints. Any other wire type is read as one
                                            // unpacked value per header.
                                            if ((reader.WireType != ProtoBuf.WireType.String))
                                            {
                                                intValue = reader.FieldNumber;
                                                do
                                                {
                                                    effects.Add(reader.ReadInt32());
                                                }
                                                while ((reader.TryReadFieldHeader(intValue) == true));
                                            }
                                            else
                                            {
                                                // The block's length bounds the loop. For example, a
                                                // length of 2 with bytes 05 06 adds the effects 5
                                                // and 6 and then stops.
                                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                while ((ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader) == true))
                                                {
                                                    effects.Add(reader.ReadInt32());
                                                }
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                            }
                                        }
                                        else
                                        {
                                            // Field numbers other than 1 to 8 are stored on obj as
                                            // extension data, to be re-emitted by the AtkInfor
                                            // Write.
                                            if ((obj == null))
                                            {
                                                pbmethod.AtkInfor created = new pbmethod.AtkInfor();
                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                obj = created;
                                            }
                                            reader.AppendExtensionData(obj);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // When the input has no fields, a default AtkInfor is still created, registered and
        // returned.
        if ((obj == null))
        {
            pbmethod.AtkInfor created = new pbmethod.AtkInfor();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes an Attack: team, pos, actionId and anger as fields 1 to 4, then removeEffect and
    /// beEffect as repeated fields 5 and 6. Each list goes out one element per header, and all
    /// removeEffect entries come before any beEffect entry. Zero elements are still written, since
    /// only each list as a whole is checked for null.
    /// </summary>
    private static void Write(pbmethod.Attack obj, ProtoWriter writer)
    {
        if ((((object)(obj)).GetType().TypeHandle.Value != typeof(pbmethod.Attack).TypeHandle.Value))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.Attack), ((object)(obj)).GetType());
        }
        int team = obj.team;
        if ((team != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(team, writer);
        }
        int pos = obj.pos;
        if ((pos != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
        }
        int actionId = obj.actionId;
        if ((actionId != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(actionId, writer);
        }
        int anger = obj.anger;
        if ((anger != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(anger, writer);
        }
        System.Collections.Generic.List<int> removeEffect = obj.removeEffect;
        if ((removeEffect == null))
        {
        }
        else
        {
            System.Collections.Generic.List<int> list = removeEffect;
            // Elements of removeEffect use header 0x28 and those of beEffect use header 0x30, so
            // one stream can carry both lists interleaved and still keep them apart on read.
            foreach (int effect in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(effect, writer);
            }
        }
        System.Collections.Generic.List<int> beEffect = obj.beEffect;
        if ((beEffect == null))
        {
        }
        else
        {
            System.Collections.Generic.List<int> list = beEffect;
            foreach (int effect in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(effect, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads an Attack with the same lazy-creation pattern as the other readers. Fields 1 to 4 set
    /// ints, fields 5 and 6 each append to their own list in packed or unpacked form, and other
    /// numbers become extension data.
    /// </summary>
    private static pbmethod.Attack Read(pbmethod.Attack obj, ProtoReader reader)
    {
        int field;
        while (((field = reader.ReadFieldHeader()) > 0))
        {
            int intValue;
            if ((field == 1))
            {
                if ((obj == null))
                {
                    pbmethod.Attack created = new pbmethod.Attack();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                intValue = reader.ReadInt32();
                obj.team = intValue;
            }
            else
            {
                if ((field == 2))
                {
                    if ((obj == null))
                    {
                        pbmethod.Attack created = new pbmethod.Attack();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    intValue = reader.ReadInt32();
                    obj.pos = intValue;
                }
                else
                {
                    if ((field == 3))
                    {
                        if ((obj == null))
                        {
                            pbmethod.Attack created = new pbmethod.Attack();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        intValue = reader.ReadInt32();
                        obj.actionId = intValue;
                    }
                    else
                    {
                        if ((field == 4))
                        {
                            if ((obj == null))
                            {
                                pbmethod.Attack created = new pbmethod.Attack();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            intValue = reader.ReadInt32();
                            obj.anger = intValue;
                        }
                        else
                        {
                            if ((field == 5))
                            {
                                if ((obj == null))
                                {
                                    pbmethod.Attack created = new pbmethod.Attack();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Values for field 5 are appended to the list taken from
                                // obj.removeEffect. They never touch beEffect, even when headers
                                // for fields 5 and 6 alternate.
                                System.Collections.Generic.List<int> effects = obj.removeEffect;
                                if ((effects == null))
                                {
                                    effects = new System.Collections.Generic.List<int>();
                                }
                                // The unpacked path reads consecutive field-5 entries in one pass.
                                // A field-5 entry that arrives after some other field comes back
                                // through the outer loop and is appended after the earlier ones.
                                if ((reader.WireType != ProtoBuf.WireType.String))
                                {
                                    intValue = reader.FieldNumber;
                                    do
                                    {
                                        effects.Add(reader.ReadInt32());
                                    }
                                    while ((reader.TryReadFieldHeader(intValue) == true));
                                }
                                else
                                {
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    while ((ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader) == true))
                                    {
                                        effects.Add(reader.ReadInt32());
                                    }
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                }
                            }
                            else
                            {
                                if ((field == 6))
                                {
                                    if ((obj == null))
                                    {
                                        pbmethod.Attack created = new pbmethod.Attack();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // Field 6 uses the same two-form logic as field 5, but against
                                    // obj.beEffect.
                                    System.Collections.Generic.List<int> effects = obj.beEffect;
                                    if ((effects == null))
                                    {
                                        effects = new System.Collections.Generic.List<int>();
                                    }
                                    if ((reader.WireType != ProtoBuf.WireType.String))
                                    {
                                        intValue = reader.FieldNumber;
                                        do
                                        {
                                            effects.Add(reader.ReadInt32());
                                        }
                                        while ((reader.TryReadFieldHeader(intValue) == true));
                                    }
                                    else
                                    {
                                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        while ((ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader) == true))
                                        {
                                            effects.Add(reader.ReadInt32());
                                        }
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    }
                                }
                                else
                                {
                                    // Any number besides 1 to 6 is buffered as extension data on
                                    // obj.
                                    if ((obj == null))
                                    {
                                        pbmethod.Attack created = new pbmethod.Attack();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    reader.AppendExtensionData(obj);
                                }
                            }
                        }
                    }
                }
            }
        }
        // An empty Attack message still yields a new, registered instance rather than null.
        if ((obj == null))
        {
            pbmethod.Attack created = new pbmethod.Attack();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a BattleData as two repeated message fields: each PbHero in ahero as field 1 and each
    /// RequestGen in teamHero as field 2. Every element is written in its own length-delimited
    /// sub-item, with one header per element.
    /// </summary>
    private static void Write(pbmethod.BattleData obj, ProtoWriter writer)
    {
        if ((((object)(obj)).GetType().TypeHandle.Value != typeof(pbmethod.BattleData).TypeHandle.Value))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.BattleData), ((object)(obj)).GetType());
        }
        System.Collections.Generic.List<pbmethod.PbHero> ahero = obj.ahero;
        if ((ahero == null))
        {
        }
        else
        {
            System.Collections.Generic.List<pbmethod.PbHero> list = ahero;
            foreach (pbmethod.PbHero hero in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem reserves the length prefix for this hero, the PbHero overload of
                // Write fills the body, and EndSubItem with the same token closes it. The three
                // calls must stay in this order and stay paired for each element.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hero, writer);
                Write(hero, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<pbmethod.RequestGen> teamHero = obj.teamHero;
        if ((teamHero == null))
        {
        }
        else
        {
            System.Collections.Generic.List<pbmethod.RequestGen> list = teamHero;
            foreach (pbmethod.RequestGen gen in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // Each RequestGen is framed the same way under field 2, through the RequestGen
                // overload of Write.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(gen, writer);
                Write(gen, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data follows both lists, after the last teamHero sub-item.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads repeated PbHero entries from field 1 and RequestGen entries from field 2, and stores
    /// anything else as extension data. The scratch variable here is called fieldNumber and holds
    /// the current field number for TryReadFieldHeader.
    /// </summary>
    private static pbmethod.BattleData Read(pbmethod.BattleData obj, ProtoReader reader)
    {
        int field;
        while (((field = reader.ReadFieldHeader()) > 0))
        {
            int fieldNumber;
            if ((field == 1))
            {
                if ((obj == null))
                {
                    pbmethod.BattleData created = new pbmethod.BattleData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Decoded heroes are appended to the list taken from obj.ahero, after any heroes
                // it already held.
                System.Collections.Generic.List<pbmethod.PbHero> heroes = obj.ahero;
                if ((heroes == null))
                {
                    heroes = new System.Collections.Generic.List<pbmethod.PbHero>();
                }
                // Consecutive field-1 entries are read in one do/while. Each pass opens a
                // sub-item, decodes one hero, closes the sub-item and adds the result.
                // TryReadFieldHeader continues only while the next header is field 1 again.
                // Field-1 entries that are not adjacent come back through the outer loop and are
                // appended in arrival order.
                fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<pbmethod.PbHero> target = heroes;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing a typed null selects the PbHero overload of Read and hands it no
                    // existing instance. Each element is therefore decoded into its own object
                    // instead of being merged into the previous one.
                    pbmethod.PbHero hero = Read((pbmethod.PbHero)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(hero);
                }
                while ((reader.TryReadFieldHeader(fieldNumber) == true));
            }
            else
            {
                if ((field == 2))
                {
                    if ((obj == null))
                    {
                        pbmethod.BattleData created = new pbmethod.BattleData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<pbmethod.RequestGen> gens = obj.teamHero;
                    if ((gens == null))
                    {
                        gens = new System.Collections.Generic.List<pbmethod.RequestGen>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.RequestGen> target = gens;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each RequestGen is likewise decoded with no existing instance, between a
                        // paired StartSubItem and EndSubItem, before it is added to the list.
                        pbmethod.RequestGen gen = Read((pbmethod.RequestGen)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(gen);
                    }
                    while ((reader.TryReadFieldHeader(fieldNumber) == true));
                }
                else
                {
                    // Fields other than 1 and 2 become extension data on the BattleData instance.
                    if ((obj == null))
                    {
                        pbmethod.BattleData created = new pbmethod.BattleData();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
            }
        }
        // A BattleData with no fields on the wire is still returned as a new, registered instance,
        // never as null.
        if ((obj == null))
        {
            pbmethod.BattleData created = new pbmethod.BattleData();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a BattleLogProto: name as field 1, level as field 2, trophy as field 3, aHero and
    /// resource as repeated fields 4 and 5, and logId as field 6. Strings are skipped when null or
    /// empty, ints when zero, and lists when null. List entries are written one per header, zeros
    /// included.
    /// </summary>
    private static void Write(pbmethod.BattleLogProto obj, ProtoWriter writer)
    {
        if ((((object)(obj)).GetType().TypeHandle.Value != typeof(pbmethod.BattleLogProto).TypeHandle.Value))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.BattleLogProto), ((object)(obj)).GetType());
        }
        string name = obj.name;
        if ((name == null))
        {
        }
        else
        {
            if ((name != ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(name, writer);
            }
        }
        int level = obj.level;
        if ((level != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        int trophy = obj.trophy;
        if ((trophy != default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(trophy, writer);
        }
        // Each hero id is written under header 0x20, which is field 4 with wire type varint. For
        // example, the list 7, 0, 12 becomes 20 07 20 00 20 0C.
        System.Collections.Generic.List<int> aHero = obj.aHero;
        if ((aHero == null))
        {
        }
        else
        {
            System.Collections.Generic.List<int> list = aHero;
            foreach (int heroId in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(heroId, writer);
            }
        }
        // resource is written after the whole aHero list, so on the wire every hero id comes
        // before any amount. Each amount keeps its position within its own list, under header
        // 0x28.
        System.Collections.Generic.List<int> resource = obj.resource;
        if ((resource == null))
        {
        }
        else
        {
            System.Collections.Generic.List<int> list = resource;
            foreach (int amount in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
            }
        }
        // An empty logId is written no differently from a null one: neither produces field 6.
        string logId = obj.logId;
        if ((logId == null))
        {
        }
        else
        {
            if ((logId != ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(logId, writer);
            }
        }
        // Unknown fields buffered on this instance are appended last, after logId.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
