/*
 * Converts six pbmethod message types to and from the protocol buffers wire format, using Write
 * and Read overloads on a protobuf-net TypeModel. Each Write emits its fields in ascending field
 * number and skips scalars that are zero, false, null or empty. It nests child messages in
 * length-delimited sub-items through the matching overload, then appends any preserved unknown
 * fields. Each Read loops over field headers until the current message or sub-item ends and
 * creates its target object on the first field seen. ClanList holds ClanInfor, which holds
 * ClanMember, so one call on a list walks that whole chain through these overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PbMethodSerializer : TypeModel {
  /// <summary>
  /// Writes every element of each list under its own header. A null or empty list writes nothing,
  /// and n longs become n separate field 1 entries rather than one packed block.
  /// </summary>
  private static void Write(pbmethod.CitadelConfig obj, ProtoWriter writer) {
    // Only the exact type is accepted; a subclass is rejected before any bytes are written,
    // because these writes cover only the members listed here.
    if (obj.GetType() != typeof(pbmethod.CitadelConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.CitadelConfig), obj.GetType());
    List<long> __long = obj.aLong;
    if(__long != null) {
      foreach (long val in __long) {
        // Field 1 with the varint wire type gives tag byte (1 << 3) | 0 = 8, so the list [5, 300]
        // is written as 08 05 08 AC 02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(val, writer);
      }
    }      
    List<string> __str = obj.aStr;
    if(__str != null) {
      foreach (string val in __str) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(val, writer);
      }
    }      
    List<pbmethod.Citadel> __citadel = obj.aCitadel;
    if(__citadel != null) {
      foreach (pbmethod.Citadel val in __citadel) {
        // Nested messages use the length-delimited wire type; the tag for field 3 is (3 << 3) | 2
        // = 26.
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        // StartSubItem reserves the length prefix and EndSubItem fills it in after the nested
        // Write finishes, so these three calls must stay paired and in this order.
        SubItemToken token = ProtoWriter.StartSubItem(val, writer);
        Write(val, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }      
    // Unknown fields captured by an earlier Read are written after the known ones, so field
    // numbers this code does not handle survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads until ReadFieldHeader returns 0, which happens at the end of the stream or, inside a
  /// nested message, at the end of the sub-item's length. The incoming obj may be null, and in that
  /// case it is created on the first field.
  /// </summary>
  private static pbmethod.CitadelConfig Read(pbmethod.CitadelConfig obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch(field) {
      case 1:
        // NoteObject registers the new instance with the reader as soon as it exists, before any
        // of its fields are read.
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.CitadelConfig(), reader);
        List<long> __long = obj.aLong;
        if(__long == null) __long = new List<long>();
        // A packed block holds many varints under one length prefix, and HasSubValue stays true
        // until that length is used up. For example, bytes 0A 03 05 AC 02 are field 1 packed with
        // length 3, giving 5 and then 300.
        if(reader.WireType == WireType.String) { // blocked
          SubItemToken token = ProtoReader.StartSubItem(reader);
          while (ProtoReader.HasSubValue(WireType.Variant, reader)) __long.Add(reader.ReadInt64());
          ProtoReader.EndSubItem(token, reader);
        } else {
          // This branch keeps reading while the next header repeats the same field number, so a
          // run of consecutive field 1 entries is consumed in one pass. TryReadFieldHeader leaves
          // any different header for the outer loop.
          int index = reader.FieldNumber;
          do { __long.Add(reader.ReadInt64()); } while(reader.TryReadFieldHeader(index));
        }
        break;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.CitadelConfig(), reader);
        List<string> __str = obj.aStr;
        if(__str == null) __str = new List<string>();
        {
          // Strings cannot be packed, so only the one-entry-per-header form is handled here.
          int index = reader.FieldNumber;
          do { __str.Add(reader.ReadString()); } while(reader.TryReadFieldHeader(index));
        }
        break;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.CitadelConfig(), reader);
        List<pbmethod.Citadel> __citadel = obj.aCitadel;
        if(__citadel == null) __citadel = new List<pbmethod.Citadel>();
        {
          int index = reader.FieldNumber;
          do {
            // Each element is read inside its own sub-item, so the nested Read stops at that
            // element's length instead of consuming the rest of the parent message.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes the Citadel overload create a fresh object for each entry rather
            // than merging into an earlier one.
            pbmethod.Citadel val = Read((pbmethod.Citadel)null, reader);
            ProtoReader.EndSubItem(token, reader);
            __citadel.Add(val);
          } while(reader.TryReadFieldHeader(index));
        }
        break;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.CitadelConfig(), reader);
        // Any field number not matched above is stored rather than dropped, and Write's
        // AppendExtensionData later emits it again.
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // A message with no fields still yields an instance, so callers get a default-valued object
    // instead of null.
    if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.CitadelConfig(), reader);
    return obj;
  }
  /// <summary>
  /// Scalars are written only when they differ from their default. A value of 0 or an empty string
  /// costs no bytes and reads back as the default.
  /// </summary>
  private static void Write(pbmethod.ClanInfor obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(pbmethod.ClanInfor)) TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ClanInfor), obj.GetType());
    int __id = obj.id;
    if(__id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // WriteInt32 encodes a negative value as a sign-extended varint, so an id of -1 takes ten
      // bytes while 1 takes one.
      ProtoWriter.WriteInt32(__id, writer);
    }
    string __name = obj.name;
    // Null and "" are both treated as absent, so after a round trip a reader cannot tell them
    // apart.
    if(__name != null && __name != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(__name, writer);
    }
    string __owner = obj.owner;
    if(__owner != null && __owner != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(__owner, writer);
    }
    string __ownerName = obj.ownerName;
    if(__ownerName != null && __ownerName != "") {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(__ownerName, writer);
    }
    int __numberMember = obj.numberMember;
    if(__numberMember != 0) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__numberMember, writer);
    }
    int __maxMember = obj.maxMember;
    if(__maxMember != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__maxMember, writer);
    }
    int __trophy = obj.trophy;
    if(__trophy != 0) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__trophy, writer);
    }
    int __joinRule = obj.joinRule;
    if(__joinRule != 0) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__joinRule, writer);
    }
    int __joinTrophy = obj.joinTrophy;
    if(__joinTrophy != 0) {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__joinTrophy, writer);
    }
    List<pbmethod.ClanMember> __member = obj.member;
    if(__member != null) {
      foreach (pbmethod.ClanMember val in __member) {
        // Each member goes into its own length-delimited field 10 entry, serialized by the
        // ClanMember overload of Write.
        ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(val, writer);
        Write(val, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }      
    string __status = obj.status;
    if(__status != null && __status != "") {
      ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
      ProtoWriter.WriteString(__status, writer);
    }
    List<string> __activityLog = obj.activityLog;
    if(__activityLog != null) {
      foreach (string val in __activityLog) {
        // Every log entry is written separately under field 12 and keeps its list order.
        ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
        ProtoWriter.WriteString(val, writer);
      }
    }      
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Fields may arrive in any order and a number may repeat. For scalar fields each repeat
  /// overwrites the previous value, so the last one read wins.
  /// </summary>
  private static pbmethod.ClanInfor Read(pbmethod.ClanInfor obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch(field) {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        {
          int __val = reader.ReadInt32();
          obj.id = __val;
        }
        break;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        {
          string __val = reader.ReadString();
          // A null result leaves the existing name untouched instead of clearing it.
          if(__val != null) obj.name = __val;
        }
        break;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        {
          string __val = reader.ReadString();
          if(__val != null) obj.owner = __val;
        }
        break;
      case 4:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        {
          string __val = reader.ReadString();
          if(__val != null) obj.ownerName = __val;
        }
        break;
      case 5:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        {
          int __val = reader.ReadInt32();
          obj.numberMember = __val;
        }
        break;
      case 6:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        {
          int __val = reader.ReadInt32();
          obj.maxMember = __val;
        }
        break;
      case 7:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        {
          int __val = reader.ReadInt32();
          obj.trophy = __val;
        }
        break;
      case 8:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        {
          int __val = reader.ReadInt32();
          obj.joinRule = __val;
        }
        break;
      case 9:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        {
          int __val = reader.ReadInt32();
          obj.joinTrophy = __val;
        }
        break;
      case 10:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        List<pbmethod.ClanMember> __member = obj.member;
        if(__member == null) __member = new List<pbmethod.ClanMember>();
        {
          int index = reader.FieldNumber;
          // Consecutive field 10 entries are read in this inner loop, one sub-item per member.
          do {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes the ClanMember overload build a new object for each entry.
            pbmethod.ClanMember val = Read((pbmethod.ClanMember)null, reader);
            ProtoReader.EndSubItem(token, reader);
            __member.Add(val);
          } while(reader.TryReadFieldHeader(index));
        }
        break;
      case 11:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        {
          string __val = reader.ReadString();
          if(__val != null) obj.status = __val;
        }
        break;
      case 12:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        List<string> __activityLog = obj.activityLog;
        if(__activityLog == null) __activityLog = new List<string>();
        {
          int index = reader.FieldNumber;
          do { __activityLog.Add(reader.ReadString()); } while(reader.TryReadFieldHeader(index));
        }
        break;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanInfor(), reader);
    return obj;
  }
  /// <summary>
  /// Only one repeated field is written here; writing the list walks every clan and, through the
  /// ClanInfor overload, every member of each clan.
  /// </summary>
  private static void Write(pbmethod.ClanList obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(pbmethod.ClanList)) TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ClanList), obj.GetType());
    List<pbmethod.ClanInfor> __clan = obj.clan;
    if(__clan != null) {
      foreach (pbmethod.ClanInfor val in __clan) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(val, writer);
        Write(val, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }      
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static pbmethod.ClanList Read(pbmethod.ClanList obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch(field) {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanList(), reader);
        List<pbmethod.ClanInfor> __clan = obj.clan;
        if(__clan == null) __clan = new List<pbmethod.ClanInfor>();
        {
          int index = reader.FieldNumber;
          // Each clan is bounded by its own sub-item, so the ClanInfor Read, and the ClanMember
          // reads inside it, stop at that clan's length.
          do {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            pbmethod.ClanInfor val = Read((pbmethod.ClanInfor)null, reader);
            ProtoReader.EndSubItem(token, reader);
            __clan.Add(val);
          } while(reader.TryReadFieldHeader(index));
        }
        break;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanList(), reader);
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanList(), reader);
    return obj;
  }
  /// <summary>
  /// Same default-skipping rule as ClanInfor. The eight int fields are written only when nonzero
  /// and the two flags only when true.
  /// </summary>
  private static void Write(pbmethod.ClanMember obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(pbmethod.ClanMember)) TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.ClanMember), obj.GetType());
    int __id = obj.id;
    if(__id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__id, writer);
    }
    string __name = obj.name;
    if(__name != null && __name != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(__name, writer);
    }
    int __trophy = obj.trophy;
    if(__trophy != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__trophy, writer);
    }
    int __warPoint = obj.warPoint;
    if(__warPoint != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__warPoint, writer);
    }
    int __level = obj.level;
    if(__level != 0) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__level, writer);
    }
    int __receiveTroop = obj.receiveTroop;
    if(__receiveTroop != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__receiveTroop, writer);
    }
    int __sendTroop = obj.sendTroop;
    if(__sendTroop != 0) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__sendTroop, writer);
    }
    int __avatar = obj.avatar;
    if(__avatar != 0) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__avatar, writer);
    }
    bool __isNew = obj.isNew;
    // False is the default and is omitted; true is written as varint 1 under tag (9 << 3) | 0 =
    // 72.
    if(__isNew) {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(__isNew, writer);
    }
    bool __inWar = obj.inWar;
    if(__inWar) {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(__inWar, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Every known field is a scalar, so each case overwrites a single member. A repeated number
  /// leaves the last value read.
  /// </summary>
  private static pbmethod.ClanMember Read(pbmethod.ClanMember obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch(field) {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
        {
          int __val = reader.ReadInt32();
          obj.id = __val;
        }
        break;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
        {
          string __val = reader.ReadString();
          if(__val != null) obj.name = __val;
        }
        break;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
        {
          int __val = reader.ReadInt32();
          obj.trophy = __val;
        }
        break;
      case 4:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
        {
          int __val = reader.ReadInt32();
          obj.warPoint = __val;
        }
        break;
      case 5:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
        {
          int __val = reader.ReadInt32();
          obj.level = __val;
        }
        break;
      case 6:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
        {
          int __val = reader.ReadInt32();
          obj.receiveTroop = __val;
        }
        break;
      case 7:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
        {
          int __val = reader.ReadInt32();
          obj.sendTroop = __val;
        }
        break;
      case 8:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
        {
          int __val = reader.ReadInt32();
          obj.avatar = __val;
        }
        break;
      case 9:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
        {
          // A flag sent as false, or not sent at all, both leave isNew false.
          bool __val = reader.ReadBoolean();
          obj.isNew = __val;
        }
        break;
      case 10:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
        {
          bool __val = reader.ReadBoolean();
          obj.inWar = __val;
        }
        break;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.ClanMember(), reader);
    return obj;
  }
  /// <summary>
  /// Same wire layout as the first two fields of CitadelConfig: longs under field 1 and strings
  /// under field 2, one header per element.
  /// </summary>
  private static void Write(pbmethod.CommonVector obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(pbmethod.CommonVector)) TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.CommonVector), obj.GetType());
    List<long> __alongT = obj.aLong;
    if(__alongT != null) {
      foreach (long val in __alongT) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(val, writer);
      }
    }      
    List<string> __aString = obj.aString;
    if(__aString != null) {
      foreach (string val in __aString) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(val, writer);
      }
    }      
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static pbmethod.CommonVector Read(pbmethod.CommonVector obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch(field) {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.CommonVector(), reader);
        List<long> __alongT = obj.aLong;
        if(__alongT == null) __alongT = new List<long>();
        // Accepts both packed and unpacked encodings of field 1, as CitadelConfig's read does,
        // because other writers may choose either form.
        if(reader.WireType == WireType.String) { // blocked
          SubItemToken token = ProtoReader.StartSubItem(reader);
          while (ProtoReader.HasSubValue(WireType.Variant, reader)) __alongT.Add(reader.ReadInt64());
          ProtoReader.EndSubItem(token, reader);
        } else {
          int index = reader.FieldNumber;
          do { __alongT.Add(reader.ReadInt64()); } while(reader.TryReadFieldHeader(index));
        }
        break;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.CommonVector(), reader);
        List<string> __aString = obj.aString;
        if(__aString == null) __aString = new List<string>();
        {
          // Only the unpacked form applies to strings, one value per header.
          int index = reader.FieldNumber;
          do { __aString.Add(reader.ReadString()); } while(reader.TryReadFieldHeader(index));
        }
        break;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.CommonVector(), reader);
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.CommonVector(), reader);
    return obj;
  }
  /// <summary>
  /// Four scalar fields, two of them 64-bit. The silver and time values are skipped when 0L, like
  /// the int fields elsewhere.
  /// </summary>
  private static void Write(pbmethod.DefenseLog obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(pbmethod.DefenseLog)) TypeModel.ThrowUnexpectedSubtype(typeof(pbmethod.DefenseLog), obj.GetType());
    string __screenname = obj.screenname;
    if(__screenname != null && __screenname != "") {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(__screenname, writer);
    }
    long __silver = obj.silver;
    // For example, silver = 1000 is written as header 0x10, which is (2 << 3) | 0, followed by the
    // varint E8 07.
    if(__silver != 0L) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt64(__silver, writer);
    }
    string __message = obj.message;
    if(__message != null && __message != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(__message, writer);
    }
    long __time = obj.time;
    if(__time != 0L) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt64(__time, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Scalars only; each case overwrites one member, and fields that are absent keep whatever value
  /// the new or supplied object already had.
  /// </summary>
  private static pbmethod.DefenseLog Read(pbmethod.DefenseLog obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch(field) {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.DefenseLog(), reader);
        {
          string __val = reader.ReadString();
          if(__val != null) obj.screenname = __val;
        }
        break;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.DefenseLog(), reader);
        {
          long __val = reader.ReadInt64();
          obj.silver = __val;
        }
        break;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.DefenseLog(), reader);
        {
          string __val = reader.ReadString();
          if(__val != null) obj.message = __val;
        }
        break;
      case 4:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.DefenseLog(), reader);
        {
          // ReadInt64 reads the full 64-bit varint, so any value that Write produced with
          // WriteInt64 is read back unchanged.
          long __val = reader.ReadInt64();
          obj.time = __val;
        }
        break;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.DefenseLog(), reader);
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // Returns an object even for an empty message, which keeps DefenseLog consistent with the
    // other Read overloads.
    if(obj == null) ProtoReader.NoteObject(obj = new pbmethod.DefenseLog(), reader);
    return obj;
  }
}
