public sealed partial class PbMethodSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes one ListBonusProto message from the reader. When the caller passes a non-null value,
    /// fields are merged into it; otherwise a new instance is created. Field 1 is a string and
    /// field 2 is a repeated nested BonusProto. Every other field number is kept as extension data.
    /// Each nested entry is handled by recursing into the BonusProto overload.
    /// </summary>
    private static pbmethod.ListBonusProto Read(pbmethod.ListBonusProto value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
        // is exhausted. The loop therefore stops at this message's boundary, not at the end of the
        // whole stream.
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                // Unknown field numbers, such as a field 3 from a newer schema, are not dropped.
                // AppendExtensionData copies the raw field into the object's extension store so
                // that a later Write can emit it again.
                default:
                    // The instance is created lazily inside each case. A non-null value passed in
                    // by the caller is merged into rather than replaced.
                    if (value == null)
                    {
                        value = new pbmethod.ListBonusProto();
                        // NoteObject registers the new instance with the reader before any of its
                        // fields are read. The reader's object tracking can then resolve
                        // references back to it.
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListBonusProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // If field 1 appears more than once, each occurrence overwrites the previous
                    // one, so the last title in the stream wins.
                    string title = reader.ReadString();
                    // A null result leaves whatever title the instance already held untouched.
                    if (title != null)
                    {
                        value.title = title;
                    }
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new pbmethod.ListBonusProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // When aBonus already holds a list, entries are appended to it, so merging
                    // into an existing instance keeps the earlier entries.
                    System.Collections.Generic.List<pbmethod.BonusProto> list = value.aBonus ?? new System.Collections.Generic.List<pbmethod.BonusProto>();
                    // The current field number (2 here) is captured so that the inner loop can
                    // recognise further entries of the same repeated field.
                    int field = reader.FieldNumber;
                    // Adjacent entries are read in a tight loop. With two BonusProto entries back
                    // to back, the outer switch handles the first header. TryReadFieldHeader(2)
                    // then consumes the second header and the entry is read. The next call returns
                    // false on a different number or at the end of the message, leaving that
                    // header for the outer loop. Entries of field 2 that are not adjacent come
                    // back into this case on a later pass.
                    do
                    {
                        System.Collections.Generic.List<pbmethod.BonusProto> target = list;
                        // StartSubItem reads the embedded message's length prefix and limits the
                        // reader to those bytes, so the nested Read sees header 0 at its end.
                        // EndSubItem, called with the same token, restores the outer limit.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read create a fresh BonusProto for each
                        // entry instead of merging entries into one object.
                        pbmethod.BonusProto item = Read((pbmethod.BonusProto)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        // A message with no fields at all, for example a zero-length sub-item, still yields a new
        // empty instance, so this method never returns null.
        if (value == null)
        {
            value = new pbmethod.ListBonusProto();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Encodes ListClanMember as a run of field 1 entries, each a length-delimited ClanMember,
    /// followed by any extension data captured when the object was read.
    /// </summary>
    private static void Write(pbmethod.ListClanMember value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype raise,
        // since only the declared fields would be written.
        if (((object)value).GetType() != typeof(pbmethod.ListClanMember))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListClanMember), ((object)value).GetType());
        }
        System.Collections.Generic.List<pbmethod.ClanMember> aMember = value.aMember;
        // A null list writes no field 1 at all, producing the same bytes as an empty list. Read
        // decodes either case as an instance with no members added.
        if (aMember != null)
        {
            // The list's struct enumerator is used directly and disposed in the finally block. If
            // the list is changed during the write, MoveNext throws, as List enumerators do.
            System.Collections.Generic.List<pbmethod.ClanMember>.Enumerator enumerator = aMember.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pbmethod.ClanMember item = enumerator.Current;
                    // Field 1 with wire type String is the length-delimited encoding used for
                    // embedded messages. Its tag byte is (1 << 3) | 2 = 10.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed block for the member. EndSubItem closes
                    // it after Write has emitted the member's fields, writing the final length.
                    // The two calls must stay paired around the nested write.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Overload resolution picks the ClanMember Write. A null entry in the list
                    // reaches it and its GetType check directly.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Extension data is written after the known fields. It replays the unknown fields kept by
        // Read, so a round trip through this type does not lose them.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads ListClanMember fields until the message ends. Field 1 gathers ClanMember entries, any
    /// other number is stored as extension data, and an empty message still produces an instance.
    /// </summary>
    private static pbmethod.ListClanMember Read(pbmethod.ListClanMember value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                // Any number other than 1 falls here. The object is created first so that the
                // unknown field has somewhere to be stored.
                default:
                    if (value == null)
                    {
                        value = new pbmethod.ListClanMember();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListClanMember();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Reusing the existing aMember list lets a read into a supplied instance add
                    // to its members instead of replacing them.
                    System.Collections.Generic.List<pbmethod.ClanMember> list = value.aMember ?? new System.Collections.Generic.List<pbmethod.ClanMember>();
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.ClanMember> target = list;
                        // Each member is its own length-delimited block. The reader must be
                        // bracketed by StartSubItem and EndSubItem so that the nested Read stops
                        // at the member's end, not the list's.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pbmethod.ClanMember item = Read((pbmethod.ClanMember)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        // Reached when the stream held no fields for this message. An empty instance is still
        // created and registered.
        if (value == null)
        {
            value = new pbmethod.ListClanMember();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes each CommonVector in aVector as a nested field 1 message, then appends stored
    /// extension data. The output of this method is exactly what the matching Read overload
    /// consumes.
    /// </summary>
    private static void Write(pbmethod.ListCommonVector value, ProtoBuf.ProtoWriter writer)
    {
        // GetType is called on value, so a null argument fails here before anything is written.
        if (((object)value).GetType() != typeof(pbmethod.ListCommonVector))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListCommonVector), ((object)value).GetType());
        }
        System.Collections.Generic.List<pbmethod.CommonVector> aVector = value.aVector;
        if (aVector != null)
        {
            // The enumerator is disposed in the finally block so that it is cleaned up even when a
            // nested Write throws partway through the list.
            System.Collections.Generic.List<pbmethod.CommonVector>.Enumerator enumerator = aVector.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pbmethod.CommonVector item = enumerator.Current;
                    // The header is written once per element rather than once per list, so a list
                    // of two vectors yields two separate field 1 records.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // The returned token records where this vector's length must be written. It
                    // must be passed back unchanged to EndSubItem.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Unknown fields captured on a previous read are written back here. A value built in code
        // with no extension data adds nothing.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the CommonVector list Write: it collects field 1 entries into aVector and keeps all
    /// other fields as extension data.
    /// </summary>
    private static pbmethod.ListCommonVector Read(pbmethod.ListCommonVector value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (value == null)
                    {
                        value = new pbmethod.ListCommonVector();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListCommonVector();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // When aVector is already set, new vectors are appended after the existing
                    // ones, keeping their order as they appear in the stream.
                    System.Collections.Generic.List<pbmethod.CommonVector> list = value.aVector ?? new System.Collections.Generic.List<pbmethod.CommonVector>();
                    // FieldNumber is the number of the header just consumed, here 1. It is the
                    // value TryReadFieldHeader must match to continue the run.
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.CommonVector> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The nested Read receives null, so it allocates and registers a new
                        // CommonVector for this entry.
                        pbmethod.CommonVector item = Read((pbmethod.CommonVector)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        // Covers an input with no fields, where neither switch case ever ran.
        if (value == null)
        {
            value = new pbmethod.ListCommonVector();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Serializes the aMember list of ListKingdomMember one element at a time under field 1,
    /// nesting each KingdomMember's own fields inside a length-prefixed block, then writes
    /// extension data.
    /// </summary>
    private static void Write(pbmethod.ListKingdomMember value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(pbmethod.ListKingdomMember))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListKingdomMember), ((object)value).GetType());
        }
        // The list is read once into a local, and that snapshot is what gets enumerated.
        System.Collections.Generic.List<pbmethod.KingdomMember> aMember = value.aMember;
        if (aMember != null)
        {
            System.Collections.Generic.List<pbmethod.KingdomMember>.Enumerator enumerator = aMember.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pbmethod.KingdomMember item = enumerator.Current;
                    // Length-delimited encoding is required because the member is itself a message
                    // whose size is only known after it is written.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Delegates to the KingdomMember overload, which performs its own exact-type
                    // check on the element.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Extension data written here comes from the fields the Read overload stored in its
        // default branch.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Parses a ListKingdomMember, reusing the passed instance when there is one. Field 1 repeats
    /// as nested KingdomMember messages, and other fields go to extension data.
    /// </summary>
    private static pbmethod.ListKingdomMember Read(pbmethod.ListKingdomMember value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (value == null)
                    {
                        value = new pbmethod.ListKingdomMember();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // The raw bytes of the unrecognised field are consumed here; without this call
                    // the reader would stall on an unread field.
                    reader.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListKingdomMember();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Existing members in aMember are kept and new ones are added after them.
                    System.Collections.Generic.List<pbmethod.KingdomMember> list = value.aMember ?? new System.Collections.Generic.List<pbmethod.KingdomMember>();
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.KingdomMember> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pbmethod.KingdomMember item = Read((pbmethod.KingdomMember)null, reader);
                        // EndSubItem checks that the nested message ended where its length prefix
                        // said and returns the reader to the outer message.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        // Guarantees a non-null result even for zero fields.
        if (value == null)
        {
            value = new pbmethod.ListKingdomMember();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Emits ListMapActivityProto by writing every element of aActivity as an embedded message
    /// under field 1, then any extension data.
    /// </summary>
    private static void Write(pbmethod.ListMapActivityProto value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(pbmethod.ListMapActivityProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListMapActivityProto), ((object)value).GetType());
        }
        // If aActivity is null, the loop is skipped entirely and only extension data is written.
        System.Collections.Generic.List<pbmethod.MapActivityProto> aActivity = value.aActivity;
        if (aActivity != null)
        {
            System.Collections.Generic.List<pbmethod.MapActivityProto>.Enumerator enumerator = aActivity.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pbmethod.MapActivityProto item = enumerator.Current;
                    // Each element carries its own header, making this the unpacked repeated form
                    // that the Read loop's TryReadFieldHeader pattern expects.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // The recursive call writes the MapActivityProto's fields inside the open
                    // block before its length is finalised.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                // Dispose runs on both normal exit and exception paths.
                enumerator.Dispose();
            }
        }
        // Written last, after every field 1 entry.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes ListMapActivityProto, accumulating field 1 entries into aActivity and keeping
    /// unknown fields for later re-emission.
    /// </summary>
    private static pbmethod.ListMapActivityProto Read(pbmethod.ListMapActivityProto value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (value == null)
                    {
                        value = new pbmethod.ListMapActivityProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                // Field 1 is the repeated MapActivityProto entry.
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListMapActivityProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Appending to the existing aActivity list means reading the same bytes twice
                    // into one instance doubles the entries.
                    System.Collections.Generic.List<pbmethod.MapActivityProto> list = value.aActivity ?? new System.Collections.Generic.List<pbmethod.MapActivityProto>();
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.MapActivityProto> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each activity starts from null, so entries never share an object.
                        pbmethod.MapActivityProto item = Read((pbmethod.MapActivityProto)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        // An empty message yields an empty, registered instance.
        if (value == null)
        {
            value = new pbmethod.ListMapActivityProto();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Serializes ListMsg by writing each MsgLog in aMsg as a length-delimited field 1 message,
    /// followed by extension data.
    /// </summary>
    private static void Write(pbmethod.ListMsg value, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type comparison is done before any bytes are produced, so a rejected value
        // leaves the writer untouched by this message.
        if (((object)value).GetType() != typeof(pbmethod.ListMsg))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListMsg), ((object)value).GetType());
        }
        System.Collections.Generic.List<pbmethod.MsgLog> aMsg = value.aMsg;
        if (aMsg != null)
        {
            System.Collections.Generic.List<pbmethod.MsgLog>.Enumerator enumerator = aMsg.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pbmethod.MsgLog item = enumerator.Current;
                    // For a list of two MsgLog entries the output is header 10, length, first
                    // entry, header 10, length, second entry.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    // Closing the block here backfills the entry's byte length, which the reader
                    // relies on to find where the entry ends.
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Extension data, if any, follows the messages.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a ListMsg message. Repeated field 1 becomes MsgLog entries in aMsg, and other fields
    /// are kept as extension data.
    /// </summary>
    private static pbmethod.ListMsg Read(pbmethod.ListMsg value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (value == null)
                    {
                        value = new pbmethod.ListMsg();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListMsg();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Messages already in aMsg are preserved when merging into a supplied
                    // instance.
                    System.Collections.Generic.List<pbmethod.MsgLog> list = value.aMsg ?? new System.Collections.Generic.List<pbmethod.MsgLog>();
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.MsgLog> target = list;
                        // Opens the embedded MsgLog so that its fields are read within its own
                        // length.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pbmethod.MsgLog item = Read((pbmethod.MsgLog)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        // No fields means no case ran, so the instance is created here instead.
        if (value == null)
        {
            value = new pbmethod.ListMsg();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes ListPbGem: every PbGem in aGem under field 1 as a nested message, then the stored
    /// extension data.
    /// </summary>
    private static void Write(pbmethod.ListPbGem value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(pbmethod.ListPbGem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListPbGem), ((object)value).GetType());
        }
        // aGem is the only known field this message writes.
        System.Collections.Generic.List<pbmethod.PbGem> aGem = value.aGem;
        if (aGem != null)
        {
            System.Collections.Generic.List<pbmethod.PbGem>.Enumerator enumerator = aGem.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pbmethod.PbGem item = enumerator.Current;
                    // Wire type String makes the element length-prefixed, so a reader can skip it
                    // as a whole if field 1 is unknown to it.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    // Must follow the nested Write; calling it earlier would record a wrong
                    // length.
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Fills a ListPbGem from the reader, collecting field 1 gems in stream order and saving other
    /// fields as extension data.
    /// </summary>
    private static pbmethod.ListPbGem Read(pbmethod.ListPbGem value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (value == null)
                    {
                        value = new pbmethod.ListPbGem();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Extension data keeps fields this overload does not recognise.
                    reader.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListPbGem();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Gems are added to aGem when it already exists, after any gems already held.
                    System.Collections.Generic.List<pbmethod.PbGem> list = value.aGem ?? new System.Collections.Generic.List<pbmethod.PbGem>();
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.PbGem> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A fresh PbGem is built for each entry through the PbGem Read overload.
                        pbmethod.PbGem item = Read((pbmethod.PbGem)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        // Returns a non-null empty list object for input with no fields.
        if (value == null)
        {
            value = new pbmethod.ListPbGem();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Encodes ListPbHero as one field 1 record per hero in aHero, each a nested PbHero, followed
    /// by extension data.
    /// </summary>
    private static void Write(pbmethod.ListPbHero value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(pbmethod.ListPbHero))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListPbHero), ((object)value).GetType());
        }
        // Null and empty hero lists both produce no field 1 bytes.
        System.Collections.Generic.List<pbmethod.PbHero> aHero = value.aHero;
        if (aHero != null)
        {
            System.Collections.Generic.List<pbmethod.PbHero>.Enumerator enumerator = aHero.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pbmethod.PbHero item = enumerator.Current;
                    // Every hero is written with its own header and length prefix.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Unknown fields from an earlier read are re-emitted here.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes ListPbHero, reading field 1 entries as PbHero messages into aHero and storing other
    /// fields as extension data.
    /// </summary>
    private static pbmethod.ListPbHero Read(pbmethod.ListPbHero value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (value == null)
                    {
                        value = new pbmethod.ListPbHero();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListPbHero();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Existing heroes in aHero are retained, and decoded heroes are added after
                    // them.
                    System.Collections.Generic.List<pbmethod.PbHero> list = value.aHero ?? new System.Collections.Generic.List<pbmethod.PbHero>();
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.PbHero> target = list;
                        // The sub-item limit stops the nested PbHero read at its own length.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pbmethod.PbHero item = Read((pbmethod.PbHero)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        // The instance is still produced when the message body is empty.
        if (value == null)
        {
            value = new pbmethod.ListPbHero();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes ListPbHeroSouls by emitting each PbHeroSouls in aheroSoul as an embedded field 1
    /// message, then extension data.
    /// </summary>
    private static void Write(pbmethod.ListPbHeroSouls value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(pbmethod.ListPbHeroSouls))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListPbHeroSouls), ((object)value).GetType());
        }
        // The field name aheroSoul is used as declared on the type.
        System.Collections.Generic.List<pbmethod.PbHeroSouls> aheroSoul = value.aheroSoul;
        if (aheroSoul != null)
        {
            System.Collections.Generic.List<pbmethod.PbHeroSouls>.Enumerator enumerator = aheroSoul.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pbmethod.PbHeroSouls item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Dispatches to the PbHeroSouls overload to write the element's fields into
                    // the open block.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Parses ListPbHeroSouls, appending field 1 entries to aheroSoul and preserving unrecognised
    /// fields.
    /// </summary>
    private static pbmethod.ListPbHeroSouls Read(pbmethod.ListPbHeroSouls value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (value == null)
                    {
                        value = new pbmethod.ListPbHeroSouls();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListPbHeroSouls();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Entries decoded here follow any already present in aheroSoul.
                    System.Collections.Generic.List<pbmethod.PbHeroSouls> list = value.aheroSoul ?? new System.Collections.Generic.List<pbmethod.PbHeroSouls>();
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.PbHeroSouls> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each soul entry gets its own new PbHeroSouls instance.
                        pbmethod.PbHeroSouls item = Read((pbmethod.PbHeroSouls)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        // Empty input still returns an instance.
        if (value == null)
        {
            value = new pbmethod.ListPbHeroSouls();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Serializes ListPbItem, writing each PbItem in aItem as a field 1 nested message and then any
    /// extension data.
    /// </summary>
    private static void Write(pbmethod.ListPbItem value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(pbmethod.ListPbItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListPbItem), ((object)value).GetType());
        }
        System.Collections.Generic.List<pbmethod.PbItem> aItem = value.aItem;
        if (aItem != null)
        {
            System.Collections.Generic.List<pbmethod.PbItem>.Enumerator enumerator = aItem.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pbmethod.PbItem item = enumerator.Current;
                    // One header per item, so three items yield three field 1 records in list
                    // order.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Extension data comes after the items.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads ListPbItem, collecting field 1 PbItem entries in order and keeping other fields as
    /// extension data.
    /// </summary>
    private static pbmethod.ListPbItem Read(pbmethod.ListPbItem value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (value == null)
                    {
                        value = new pbmethod.ListPbItem();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListPbItem();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // An existing aItem list is extended rather than replaced.
                    System.Collections.Generic.List<pbmethod.PbItem> list = value.aItem ?? new System.Collections.Generic.List<pbmethod.PbItem>();
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.PbItem> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The PbItem overload decodes each entry inside its length-limited window.
                        pbmethod.PbItem item = Read((pbmethod.PbItem)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        if (value == null)
        {
            value = new pbmethod.ListPbItem();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes ListPbItemSouls: each PbItemSouls in aItemSoul as a nested field 1 message, followed
    /// by extension data.
    /// </summary>
    private static void Write(pbmethod.ListPbItemSouls value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(pbmethod.ListPbItemSouls))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListPbItemSouls), ((object)value).GetType());
        }
        System.Collections.Generic.List<pbmethod.PbItemSouls> aItemSoul = value.aItemSoul;
        if (aItemSoul != null)
        {
            System.Collections.Generic.List<pbmethod.PbItemSouls>.Enumerator enumerator = aItemSoul.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pbmethod.PbItemSouls item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Nested fields are written inside the block opened just above and closed just
                    // below.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes ListPbItemSouls, appending field 1 entries to aItemSoul and storing unknown fields.
    /// </summary>
    private static pbmethod.ListPbItemSouls Read(pbmethod.ListPbItemSouls value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (value == null)
                    {
                        value = new pbmethod.ListPbItemSouls();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListPbItemSouls();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // When aItemSoul already holds a list, decoded entries are added after the
                    // current ones.
                    System.Collections.Generic.List<pbmethod.PbItemSouls> list = value.aItemSoul ?? new System.Collections.Generic.List<pbmethod.PbItemSouls>();
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.PbItemSouls> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pbmethod.PbItemSouls item = Read((pbmethod.PbItemSouls)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        if (value == null)
        {
            value = new pbmethod.ListPbItemSouls();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Encodes ListRequestGen as field 1 RequestGen messages taken from aRequestGen in list order,
    /// followed by extension data.
    /// </summary>
    private static void Write(pbmethod.ListRequestGen value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(pbmethod.ListRequestGen))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ListRequestGen), ((object)value).GetType());
        }
        System.Collections.Generic.List<pbmethod.RequestGen> aRequestGen = value.aRequestGen;
        if (aRequestGen != null)
        {
            System.Collections.Generic.List<pbmethod.RequestGen>.Enumerator enumerator = aRequestGen.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pbmethod.RequestGen item = enumerator.Current;
                    // Same layout as the other list writers: tag 10, then a length, then the
                    // RequestGen bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                // Dispose in the finally block pairs with GetEnumerator above.
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads ListRequestGen. Field 1 entries become RequestGen objects in aRequestGen, and any
    /// other field is kept as extension data.
    /// </summary>
    private static pbmethod.ListRequestGen Read(pbmethod.ListRequestGen value, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (value == null)
                    {
                        value = new pbmethod.ListRequestGen();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null)
                    {
                        value = new pbmethod.ListRequestGen();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Existing entries in aRequestGen survive a merge, with new ones added after
                    // them.
                    System.Collections.Generic.List<pbmethod.RequestGen> list = value.aRequestGen ?? new System.Collections.Generic.List<pbmethod.RequestGen>();
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pbmethod.RequestGen> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is decoded into a new RequestGen because null is passed.
                        pbmethod.RequestGen item = Read((pbmethod.RequestGen)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        // An input without fields still yields an instance, which is then returned.
        if (value == null)
        {
            value = new pbmethod.ListRequestGen();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
