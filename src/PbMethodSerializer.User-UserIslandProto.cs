public sealed partial class PbMethodSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds a pbmethod.User from the reader's current message by looping over field headers
    /// until ReadFieldHeader returns zero or less, which marks the end of this message or sub-item.
    /// A non-null user passed in is filled in place, so fields absent from the stream keep whatever
    /// values the instance already had. Nested Read overloads below call their counterparts the
    /// same way, passing null to get a fresh object.
    /// </summary>
    private static pbmethod.User Read(pbmethod.User user, ProtoBuf.ProtoReader reader) {
        int field;
        // Each pass handles exactly one field header; repeated-field cases may consume several
        // consecutive headers for the same field before returning to this loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created lazily on the first field, so NoteObject is called before
            // any field value is assigned; an empty message falls through to the creation after
            // the loop instead.
            if (user == null) {
                user = new pbmethod.User();
                // Registers the new instance with the reader right after construction, before its
                // fields are read.
                ProtoBuf.ProtoReader.NoteObject(user, reader);
            }
            string text;
            System.Collections.Generic.List<int> numbers;
            int fieldNumber;
            ProtoBuf.SubItemToken token;
            switch (field) {
                case 1:
                    user.id = reader.ReadInt32();
                    break;
                case 2:
                    text = reader.ReadString();
                    // A null string leaves the current value in place rather than overwriting it,
                    // so a pre-populated user keeps its old username.
                    if (text != null) {
                        user.username = text;
                    }
                    break;
                case 3:
                    text = reader.ReadString();
                    if (text != null) {
                        user.screenname = text;
                    }
                    break;
                case 4:
                    // Int64 fields (gold, gem, star, exp, diamond) are read with ReadInt64; on the
                    // write side they must use the matching 64-bit writer or large values would be
                    // truncated.
                    user.gold = reader.ReadInt64();
                    break;
                case 5:
                    user.gem = reader.ReadInt64();
                    break;
                case 6:
                    user.trophy = reader.ReadInt32();
                    break;
                case 7:
                    user.star = reader.ReadInt64();
                    break;
                case 8:
                    user.exp = reader.ReadInt64();
                    break;
                case 9:
                    user.level = reader.ReadInt32();
                    break;
                case 10:
                    user.currentMap = reader.ReadInt32();
                    break;
                case 11:
                    user.currentMapLevel = reader.ReadInt32();
                    break;
                case 12:
                    user.shieldCountdown = reader.ReadInt32();
                    break;
                case 13:
                    user.clanId = reader.ReadInt32();
                    break;
                case 14:
                    text = reader.ReadString();
                    if (text != null) {
                        user.clanName = text;
                    }
                    break;
                case 15:
                    user.firstHeroId = reader.ReadInt32();
                    break;
                case 16:
                    user.bonusNumber = reader.ReadInt32();
                    break;
                case 17:
                    user.msgNumber = reader.ReadInt32();
                    break;
                case 18:
                    user.achieveNumber = reader.ReadInt32();
                    break;
                case 19:
                    // The list is collected into a local; when the field already holds a list, new
                    // values are appended after any existing entries rather than replacing them.
                    numbers = user.rank;
                    if (numbers == null) {
                        numbers = new System.Collections.Generic.List<int>();
                    }
                    // Repeated int fields arrive in either of two encodings and both are accepted.
                    // Unpacked: every value has its own varint header, here (19 << 3) | 0 = 152.
                    // Packed: a single length-delimited header (19 << 3) | 2 = 154 followed by a
                    // byte length and the varints back to back.
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        fieldNumber = reader.FieldNumber;
                        // Unpacked path: the first value's header is already consumed, and
                        // TryReadFieldHeader keeps consuming only while the next header carries
                        // the same field number. For three adjacent headers 152, 152, 152 the loop
                        // adds three values; a later, non-adjacent 152 re-enters this case and
                        // appends again.
                        do {
                            numbers.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        // Packed path: StartSubItem bounds reading to the declared length,
                        // HasSubValue reports whether varint bytes remain inside it, and
                        // EndSubItem restores the outer position. For a length of 2 holding
                        // varints 3 and 5, two values are added and then the loop stops.
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            numbers.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 20:
                    // Same packed-or-unpacked handling as case 19, applied to teamUpgrade.
                    numbers = user.teamUpgrade;
                    if (numbers == null) {
                        numbers = new System.Collections.Generic.List<int>();
                    }
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        fieldNumber = reader.FieldNumber;
                        do {
                            numbers.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            numbers.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 21:
                    // Repeated strings are always length-delimited, so there is no packed form;
                    // each element has its own header and consecutive headers for field 21 are
                    // read in one run.
                    System.Collections.Generic.List<string> subTeams = user.subTeam;
                    if (subTeams == null) {
                        subTeams = new System.Collections.Generic.List<string>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        // Unlike the single-string fields, the result of ReadString is added
                        // without a null check.
                        subTeams.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 22:
                    text = reader.ReadString();
                    if (text != null) {
                        user.passwd = text;
                    }
                    break;
                case 23:
                    // Same dual-encoding handling as case 19, applied to spellId.
                    numbers = user.spellId;
                    if (numbers == null) {
                        numbers = new System.Collections.Generic.List<int>();
                    }
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        fieldNumber = reader.FieldNumber;
                        do {
                            numbers.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            numbers.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 24:
                    // Same dual-encoding handling as case 19, applied to spellLv.
                    numbers = user.spellLv;
                    if (numbers == null) {
                        numbers = new System.Collections.Generic.List<int>();
                    }
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        fieldNumber = reader.FieldNumber;
                        do {
                            numbers.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            numbers.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 25:
                    user.strength = reader.ReadInt32();
                    break;
                case 26:
                    user.strengthCountdown = reader.ReadInt32();
                    break;
                case 27:
                    user.diamond = reader.ReadInt64();
                    break;
                case 28:
                    user.maxStrength = reader.ReadInt32();
                    break;
                case 29:
                    user.avatar = reader.ReadInt32();
                    break;
                default:
                    // Unknown field numbers are not discarded: the raw field is kept as extension
                    // data on the object, so a later Write of the same object can emit it again
                    // through AppendExtensionData.
                    reader.AppendExtensionData(user);
                    break;
            }
        }
        // A message with no fields at all still yields a non-null, registered instance, so callers
        // never receive null for an empty sub-message.
        if (user == null) {
            user = new pbmethod.User();
            ProtoBuf.ProtoReader.NoteObject(user, reader);
        }
        return user;
    }

    /// <summary>
    /// Serialises a UserData by writing each non-default field in ascending field-number order,
    /// recursing into the nested-message Write overloads for list elements. Absent data is simply
    /// not written, which pairs with Read leaving untouched fields at their existing values.
    /// </summary>
    private static void Write(pbmethod.UserData data, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted; a derived instance throws instead of being written with
        // the base layout and silently losing its extra members.
        if (data.GetType() != typeof(pbmethod.UserData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.UserData), data.GetType());
        }
        ProtoBuf.SubItemToken token;
        System.Collections.Generic.List<pbmethod.PbHero> heroes = data.aHero;
        if (heroes != null) {
            foreach (pbmethod.PbHero hero in heroes) {
                // Each hero becomes a separate field-1 record with a length-delimited header;
                // StartSubItem and EndSubItem wrap the nested Write so the writer can emit the
                // byte length for that record.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(hero, writer);
                // Resolves to the PbHero overload of Write; the call order header, StartSubItem,
                // Write, EndSubItem must be kept for the length prefix to be correct.
                Write(hero, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<pbmethod.PbItem> items = data.aItem;
        if (items != null) {
            foreach (pbmethod.PbItem item in items) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<pbmethod.PbGem> gems = data.aGem;
        if (gems != null) {
            foreach (pbmethod.PbGem gem in gems) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(gem, writer);
                Write(gem, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Zero values are skipped entirely, so a reader sees the field as absent and keeps
        // whatever default the target instance has instead of receiving an explicit 0.
        long silver = data.silver;
        if (silver != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(silver, writer);
        }
        int gold = data.gold;
        if (gold != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
        }
        int trophy = data.trophy;
        if (trophy != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(trophy, writer);
        }
        int hornor = data.hornor;
        if (hornor != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(hornor, writer);
        }
        int rankTrophy = data.rankTrophy;
        if (rankTrophy != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rankTrophy, writer);
        }
        int level = data.level;
        if (level != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        string name = data.name;
        // Both null and empty strings are omitted, so an empty name round-trips as absent rather
        // than as a zero-length string.
        if (name != null && name != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        System.Collections.Generic.List<pbmethod.PbKungfu> kungfus = data.aKungfu;
        if (kungfus != null) {
            foreach (pbmethod.PbKungfu kungfu in kungfus) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(kungfu, writer);
                Write(kungfu, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<pbmethod.PbKungfuSoul> souls = data.aKungfuSoul;
        if (souls != null) {
            foreach (pbmethod.PbKungfuSoul soul in souls) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(soul, writer);
                Write(soul, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // teamUpgrade is written unpacked, one header (13 << 3) | 0 = 104 plus a varint per
        // element; the UserData reader accepts this form as well as the packed one. Negative ints
        // written by WriteInt32 take ten bytes each in this encoding.
        System.Collections.Generic.List<int> teamUpgrades = data.teamUpgrade;
        if (teamUpgrades != null) {
            foreach (int upgrade in teamUpgrades) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(upgrade, writer);
            }
        }
        System.Collections.Generic.List<pbmethod.PbAmulet> amulets = data.aAmulet;
        if (amulets != null) {
            foreach (pbmethod.PbAmulet amulet in amulets) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(amulet, writer);
                Write(amulet, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Re-emits any unknown fields captured as extension data when the object was read, placing
        // them after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(data, writer);
    }

    /// <summary>
    /// Rebuilds a pbmethod.UserData using the same header loop, lazy creation and extension-data
    /// fallback as the User reader. Nested message lists are read by calling the matching Read
    /// overload once per element record.
    /// </summary>
    private static pbmethod.UserData Read(pbmethod.UserData data, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (data == null) {
                data = new pbmethod.UserData();
                ProtoBuf.ProtoReader.NoteObject(data, reader);
            }
            int fieldNumber;
            ProtoBuf.SubItemToken token;
            switch (field) {
                case 1:
                    System.Collections.Generic.List<pbmethod.PbHero> heroes = data.aHero;
                    if (heroes == null) {
                        heroes = new System.Collections.Generic.List<pbmethod.PbHero>();
                    }
                    // The field number is captured before the loop so TryReadFieldHeader continues
                    // only while the following records belong to the same repeated field; a header
                    // for any other field ends this case and is handled on the next pass of the
                    // outer loop.
                    fieldNumber = reader.FieldNumber;
                    do {
                        // Each element is its own length-delimited sub-item; StartSubItem limits
                        // the nested Read to that element's bytes, and EndSubItem must follow
                        // before the next header is read.
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing a typed null selects the PbHero overload and makes it create a
                        // new object, so every element is a distinct instance even if earlier
                        // records had the same contents.
                        pbmethod.PbHero hero = Read((pbmethod.PbHero)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        heroes.Add(hero);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 2:
                    System.Collections.Generic.List<pbmethod.PbItem> items = data.aItem;
                    if (items == null) {
                        items = new System.Collections.Generic.List<pbmethod.PbItem>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pbmethod.PbItem item = Read((pbmethod.PbItem)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 3:
                    System.Collections.Generic.List<pbmethod.PbGem> gems = data.aGem;
                    if (gems == null) {
                        gems = new System.Collections.Generic.List<pbmethod.PbGem>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pbmethod.PbGem gem = Read((pbmethod.PbGem)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        gems.Add(gem);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 4:
                    // silver is 64-bit here, matching WriteInt64 in the writer; gold, trophy,
                    // hornor, rankTrophy and level are 32-bit on both sides.
                    data.silver = reader.ReadInt64();
                    break;
                case 5:
                    data.gold = reader.ReadInt32();
                    break;
                case 6:
                    data.trophy = reader.ReadInt32();
                    break;
                case 7:
                    data.hornor = reader.ReadInt32();
                    break;
                case 8:
                    data.rankTrophy = reader.ReadInt32();
                    break;
                case 9:
                    data.level = reader.ReadInt32();
                    break;
                case 10:
                    string name = reader.ReadString();
                    // As with the User reader, a null string leaves any existing name in place.
                    if (name != null) {
                        data.name = name;
                    }
                    break;
                case 11:
                    System.Collections.Generic.List<pbmethod.PbKungfu> kungfus = data.aKungfu;
                    if (kungfus == null) {
                        kungfus = new System.Collections.Generic.List<pbmethod.PbKungfu>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pbmethod.PbKungfu kungfu = Read((pbmethod.PbKungfu)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        kungfus.Add(kungfu);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 12:
                    System.Collections.Generic.List<pbmethod.PbKungfuSoul> souls = data.aKungfuSoul;
                    if (souls == null) {
                        souls = new System.Collections.Generic.List<pbmethod.PbKungfuSoul>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pbmethod.PbKungfuSoul soul = Read((pbmethod.PbKungfuSoul)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        souls.Add(soul);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 13:
                    System.Collections.Generic.List<int> teamUpgrades = data.teamUpgrade;
                    if (teamUpgrades == null) {
                        teamUpgrades = new System.Collections.Generic.List<int>();
                    }
                    // Accepts packed and unpacked encodings even though Write above always emits
                    // the unpacked form, so data from writers that use packed repeated ints still
                    // reads correctly.
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        fieldNumber = reader.FieldNumber;
                        do {
                            teamUpgrades.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        // Packed run: all varints inside the length prefix are appended, and an
                        // empty packed run adds nothing.
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            teamUpgrades.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 14:
                    System.Collections.Generic.List<pbmethod.PbAmulet> amulets = data.aAmulet;
                    if (amulets == null) {
                        amulets = new System.Collections.Generic.List<pbmethod.PbAmulet>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Amulets use the same one-sub-item-per-element pattern as heroes, items,
                        // gems, kungfus and souls.
                        pbmethod.PbAmulet amulet = Read((pbmethod.PbAmulet)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        amulets.Add(amulet);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    // Keeps unrecognised fields so that the UserData Write can pass them through.
                    reader.AppendExtensionData(data);
                    break;
            }
        }
        // An empty message yields a fresh, registered UserData rather than null.
        if (data == null) {
            data = new pbmethod.UserData();
            ProtoBuf.ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Serialises a UserIslandProto as up to five scalar fields, skipping zero ints and null or
    /// empty names, then appends any preserved unknown fields. Like the other writers, it rejects
    /// subclasses.
    /// </summary>
    private static void Write(pbmethod.UserIslandProto island, ProtoBuf.ProtoWriter writer) {
        if (island.GetType() != typeof(pbmethod.UserIslandProto)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.UserIslandProto), island.GetType());
        }
        int id = island.id;
        // A zero id is not written; on read, id is left at the value the target instance already
        // holds.
        if (id != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        string name = island.name;
        // An empty name is treated the same as null and not emitted.
        if (name != null && name != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        int level = island.level;
        if (level != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        int avatar = island.avatar;
        if (avatar != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(avatar, writer);
        }
        // status is written as a plain int varint; a negative status costs ten bytes on the wire,
        // same as any negative Int32 here.
        int status = island.status;
        if (status != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(status, writer);
        }
        // Unknown fields captured by the island reader are written back last.
        ProtoBuf.ProtoWriter.AppendExtensionData(island, writer);
    }

    /// <summary>
    /// Rebuilds a pbmethod.UserIslandProto with the shared pattern: lazy creation and NoteObject on
    /// the first field, one switch case per known field, extension data for anything else. The
    /// field numbers and wire types in each case match those in the island writer above.
    /// </summary>
    private static pbmethod.UserIslandProto Read(pbmethod.UserIslandProto island, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (island == null) {
                island = new pbmethod.UserIslandProto();
                ProtoBuf.ProtoReader.NoteObject(island, reader);
            }
            switch (field) {
                case 1:
                    island.id = reader.ReadInt32();
                    break;
                case 2:
                    string name = reader.ReadString();
                    // Keeps an existing name when ReadString yields null.
                    if (name != null) {
                        island.name = name;
                    }
                    break;
                case 3:
                    island.level = reader.ReadInt32();
                    break;
                case 4:
                    island.avatar = reader.ReadInt32();
                    break;
                case 5:
                    island.status = reader.ReadInt32();
                    break;
                default:
                    // Preserves fields this reader does not know, for example ones added by newer
                    // senders, so they survive a read-then-write round trip.
                    reader.AppendExtensionData(island);
                    break;
            }
        }
        // Guarantees a non-null result for an empty island message, mirroring the other readers in
        // this class.
        if (island == null) {
            island = new pbmethod.UserIslandProto();
            ProtoBuf.ProtoReader.NoteObject(island, reader);
        }
        return island;
    }
}
