public sealed partial class PbMethodSerializer : ProtoBuf.Meta.TypeModel
{
#pragma warning disable CS1591, CS0612
private static global::pbmethod.ResponseData Read(global::pbmethod.ResponseData obj, ProtoBuf.ProtoReader source)
{
// ReadFieldHeader returns 0 when the current message or sub-item has no more fields, so the loop
// runs once per field header. Fields may arrive in any order, and a field that repeats is handled
// again each time it appears.
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 2:
// The object is created only when the first field arrives, and it is passed to NoteObject before
// any of its members are filled. This registers the instance with the reader early, so the reader
// knows it before nested items are read. The same null check is repeated in every case because any
// field may be the first one seen.
if (obj == null) { object tmpObj = new global::pbmethod.ResponseData(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.ResponseData)tmpObj; }
{
System.Collections.Generic.List<global::pbmethod.Action> list = obj.aAction;
if (list == null) list = new System.Collections.Generic.List<global::pbmethod.Action>();
// The current field number is captured here because TryReadFieldHeader needs it to recognise
// further elements of this same repeated field.
int field = source.FieldNumber;
// The loop reads consecutive elements that share this field number in one pass. TryReadFieldHeader
// consumes the next header only when it matches `field`; otherwise it leaves the header for the
// outer while loop. Non-adjacent repeats therefore re-enter this case later.
do
{
// StartSubItem limits the reader to the length-prefixed bytes of one nested message, and
// EndSubItem restores the outer position. Without this pairing, the nested Read would run past its
// element into the parent's fields.
ProtoBuf.SubItemToken t = ProtoBuf.ProtoReader.StartSubItem(source);
// The nested Read receives null, so it creates a fresh element. It registers that element itself
// and returns a non-null instance even when the element's bytes are empty.
global::pbmethod.Action item = Read(default(global::pbmethod.Action), source);
ProtoBuf.ProtoReader.EndSubItem(t, source);
list.Add(item);
}
while (source.TryReadFieldHeader(field));
}
break;
default:
// Unknown field numbers are not skipped. AppendExtensionData stores their raw bytes with the
// object, and the matching Write emits them again through ProtoWriter.AppendExtensionData.
if (obj == null) { object tmpObj = new global::pbmethod.ResponseData(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.ResponseData)tmpObj; }
source.AppendExtensionData(obj);
break;
}
}
// A message with no fields, for example a zero-length sub-item, never enters the switch. This
// creates the object afterwards, so the method never returns null.
if (obj == null) { object tmpObj = new global::pbmethod.ResponseData(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.ResponseData)tmpObj; }
return obj;
}
#pragma warning restore CS1591, CS0612
#pragma warning disable CS1591, CS0612
/// <summary>
/// Writes a SelectHero in ascending field order: each element of the repeated field 1, then any
/// stored unknown fields. Elements are written as length-prefixed nested messages by the RequestGen
/// overload of Write.
/// </summary>
private static void Write(global::pbmethod.SelectHero obj, ProtoBuf.ProtoWriter dest)
{
// The writer encodes only the exact declared type. An instance of a derived class is rejected with
// an exception rather than being written with its extra members dropped.
if (obj.GetType() != typeof(global::pbmethod.SelectHero)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pbmethod.SelectHero), obj.GetType());
// A null list and an empty list both write nothing, and both read back as an absent field. Each
// element gets its own header: field 1 with wire type String gives key (1<<3)|2 = 10. StartSubItem
// and EndSubItem surround the nested Write so its length prefix can be filled in.
if(obj.aRequestGen != null) { ProtoBuf.SubItemToken t; foreach(var item in obj.aRequestGen) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); t = ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoBuf.ProtoWriter.EndSubItem(t, dest); } }
// Unknown fields kept from a previous Read are appended after the known fields, so they survive a
// read-then-write round trip.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
#pragma warning restore CS1591, CS0612
#pragma warning disable CS1591, CS0612
/// <summary>
/// Reads a SelectHero using the same loop as the other readers. Field 1 is the only known field;
/// everything else goes to extension data.
/// </summary>
private static global::pbmethod.SelectHero Read(global::pbmethod.SelectHero obj, ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 1:
if (obj == null) { object tmpObj = new global::pbmethod.SelectHero(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.SelectHero)tmpObj; }
{
// The list is taken from the object, or a new one is created when the member is null. Elements are
// then appended one per matching field header.
System.Collections.Generic.List<global::pbmethod.RequestGen> list = obj.aRequestGen;
if (list == null) list = new System.Collections.Generic.List<global::pbmethod.RequestGen>();
int field = source.FieldNumber;
do
{
ProtoBuf.SubItemToken t = ProtoBuf.ProtoReader.StartSubItem(source);
// Passing default(RequestGen), which is null, makes the RequestGen reader build a new element for
// each occurrence.
global::pbmethod.RequestGen item = Read(default(global::pbmethod.RequestGen), source);
ProtoBuf.ProtoReader.EndSubItem(t, source);
list.Add(item);
}
while (source.TryReadFieldHeader(field));
}
break;
default:
if (obj == null) { object tmpObj = new global::pbmethod.SelectHero(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.SelectHero)tmpObj; }
source.AppendExtensionData(obj);
break;
}
}
// An empty SelectHero message still yields a new, registered instance.
if (obj == null) { object tmpObj = new global::pbmethod.SelectHero(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.SelectHero)tmpObj; }
return obj;
}
#pragma warning restore CS1591, CS0612
#pragma warning disable CS1591, CS0612
/// <summary>
/// Writes a TeamBattleProto as one bool, one int and two repeated nested messages, in field order 1
/// to 4. Any stored unknown fields follow.
/// </summary>
private static void Write(global::pbmethod.TeamBattleProto obj, ProtoBuf.ProtoWriter dest)
{
if (obj.GetType() != typeof(global::pbmethod.TeamBattleProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pbmethod.TeamBattleProto), obj.GetType());
// Only true is written. False is the default and is omitted, and a reader that never sees field 1
// leaves team1 as it was, which is false on a new object.
if (obj.team1) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.team1, dest); }
// A zero level is omitted. For example, uLevel = 0 produces no bytes, while uLevel = 5 writes key
// (2<<3)|0 = 16 followed by the varint 5.
if (obj.uLevel != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.uLevel, dest); }
// Heroes go to field 3 and generator requests to field 4. Each element is its own length-prefixed
// sub-message, and null lists are skipped.
if(obj.aHero != null) { ProtoBuf.SubItemToken t; foreach(var item in obj.aHero) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); t = ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoBuf.ProtoWriter.EndSubItem(t, dest); } }
if(obj.aRequestGen != null) { ProtoBuf.SubItemToken t; foreach(var item in obj.aRequestGen) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); t = ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoBuf.ProtoWriter.EndSubItem(t, dest); } }
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
#pragma warning restore CS1591, CS0612
#pragma warning disable CS1591, CS0612
/// <summary>
/// Reads a TeamBattleProto field by field. Scalars overwrite the member on each occurrence, so the
/// last value wins. Repeated fields accumulate one element per header.
/// </summary>
private static global::pbmethod.TeamBattleProto Read(global::pbmethod.TeamBattleProto obj, ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 1:
if (obj == null) { object tmpObj = new global::pbmethod.TeamBattleProto(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TeamBattleProto)tmpObj; }
// The varint is decoded as a bool, so a stored 1 becomes true and 0 becomes false.
obj.team1 = source.ReadBoolean();
break;
case 2:
if (obj == null) { object tmpObj = new global::pbmethod.TeamBattleProto(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TeamBattleProto)tmpObj; }
// A repeated field 2 simply overwrites the value, so only the last occurrence is kept.
obj.uLevel = source.ReadInt32();
break;
case 3:
if (obj == null) { object tmpObj = new global::pbmethod.TeamBattleProto(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TeamBattleProto)tmpObj; }
{
// Hero elements from field 3 are read through the PbHero overload of Read.
System.Collections.Generic.List<global::pbmethod.PbHero> list = obj.aHero;
if (list == null) list = new System.Collections.Generic.List<global::pbmethod.PbHero>();
int field = source.FieldNumber;
do
{
ProtoBuf.SubItemToken t = ProtoBuf.ProtoReader.StartSubItem(source);
global::pbmethod.PbHero item = Read(default(global::pbmethod.PbHero), source);
ProtoBuf.ProtoReader.EndSubItem(t, source);
list.Add(item);
}
while (source.TryReadFieldHeader(field));
}
break;
case 4:
if (obj == null) { object tmpObj = new global::pbmethod.TeamBattleProto(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TeamBattleProto)tmpObj; }
{
// Field 4 uses the same consecutive-element loop as field 3, but with RequestGen elements.
System.Collections.Generic.List<global::pbmethod.RequestGen> list = obj.aRequestGen;
if (list == null) list = new System.Collections.Generic.List<global::pbmethod.RequestGen>();
int field = source.FieldNumber;
do
{
ProtoBuf.SubItemToken t = ProtoBuf.ProtoReader.StartSubItem(source);
global::pbmethod.RequestGen item = Read(default(global::pbmethod.RequestGen), source);
ProtoBuf.ProtoReader.EndSubItem(t, source);
list.Add(item);
}
while (source.TryReadFieldHeader(field));
}
break;
default:
if (obj == null) { object tmpObj = new global::pbmethod.TeamBattleProto(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TeamBattleProto)tmpObj; }
source.AppendExtensionData(obj);
break;
}
}
// If the message was empty, a new TeamBattleProto is created and returned with all members at
// their defaults.
if (obj == null) { object tmpObj = new global::pbmethod.TeamBattleProto(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TeamBattleProto)tmpObj; }
return obj;
}
#pragma warning restore CS1591, CS0612
#pragma warning disable CS1591, CS0612
/// <summary>
/// Writes a TopBattle as five int fields and one string. Each field is written only when it differs
/// from its default, so a fresh object encodes to no known fields at all.
/// </summary>
private static void Write(global::pbmethod.TopBattle obj, ProtoBuf.ProtoWriter dest)
{
if (obj.GetType() != typeof(global::pbmethod.TopBattle)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pbmethod.TopBattle), obj.GetType());
// Ints are written as plain varints rather than zigzag. A negative userId therefore takes the full
// ten-byte varint form, while values 0 to 127 take one byte after the key.
if (obj.userId != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.userId, dest); }
// Both null and empty strings are omitted. After a round trip, an empty screenname and a null one
// are indistinguishable, since the field is simply absent.
if (obj.screenname != default(string) && obj.screenname != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.screenname, dest); }
// Fields 3 to 6 follow the same rule: zero is not written, and zero is what a fresh object holds
// after reading.
if (obj.rank != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.rank, dest); }
if (obj.level != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.level, dest); }
if (obj.trophy != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.trophy, dest); }
if (obj.stealTrophy != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.stealTrophy, dest); }
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
#pragma warning restore CS1591, CS0612
#pragma warning disable CS1591, CS0612
/// <summary>
/// Reads a TopBattle. Each known field number maps to one member, and unknown numbers go to
/// extension data.
/// </summary>
private static global::pbmethod.TopBattle Read(global::pbmethod.TopBattle obj, ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 1:
if (obj == null) { object tmpObj = new global::pbmethod.TopBattle(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TopBattle)tmpObj; }
obj.userId = source.ReadInt32();
break;
case 2:
if (obj == null) { object tmpObj = new global::pbmethod.TopBattle(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TopBattle)tmpObj; }
{
// The read string is assigned only when it is non-null. A null result leaves the member's current
// value in place instead of clearing it.
string @screenname = source.ReadString();
if (@screenname != null)
obj.screenname = @screenname;
}
break;
case 3:
if (obj == null) { object tmpObj = new global::pbmethod.TopBattle(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TopBattle)tmpObj; }
obj.rank = source.ReadInt32();
break;
case 4:
if (obj == null) { object tmpObj = new global::pbmethod.TopBattle(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TopBattle)tmpObj; }
obj.level = source.ReadInt32();
break;
case 5:
if (obj == null) { object tmpObj = new global::pbmethod.TopBattle(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TopBattle)tmpObj; }
obj.trophy = source.ReadInt32();
break;
case 6:
if (obj == null) { object tmpObj = new global::pbmethod.TopBattle(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TopBattle)tmpObj; }
// stealTrophy is decoded as a signed int32 varint, matching how the writer stores it under field
// 6.
obj.stealTrophy = source.ReadInt32();
break;
default:
if (obj == null) { object tmpObj = new global::pbmethod.TopBattle(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TopBattle)tmpObj; }
source.AppendExtensionData(obj);
break;
}
}
// An empty TopBattle message still produces a registered, non-null object.
if (obj == null) { object tmpObj = new global::pbmethod.TopBattle(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.TopBattle)tmpObj; }
return obj;
}
#pragma warning restore CS1591, CS0612
#pragma warning disable CS1591, CS0612
/// <summary>
/// Writes a Tower: five scalar fields, a string, and a repeated nested DefenseLog list under field
/// 7. Defaults are omitted throughout.
/// </summary>
private static void Write(global::pbmethod.Tower obj, ProtoBuf.ProtoWriter dest)
{
if (obj.GetType() != typeof(global::pbmethod.Tower)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pbmethod.Tower), obj.GetType());
if (obj.id != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest); }
if (obj.type != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.type, dest); }
// The username field is skipped when null or empty, following the same rule as the other string
// fields.
if (obj.username != default(string) && obj.username != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.username, dest); }
if (obj.level != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.level, dest); }
// silver is a long and is written with WriteInt64. The reader must use ReadInt64 for field 5 to
// keep values above the int range intact.
if (obj.silver != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(obj.silver, dest); }
if (obj.countdown != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.countdown, dest); }
// Each DefenseLog element is written under field 7 with wire type String, giving key (7<<3)|2 =
// 58, followed by its length-prefixed body.
if(obj.attacker != null) { ProtoBuf.SubItemToken t; foreach(var item in obj.attacker) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); t = ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoBuf.ProtoWriter.EndSubItem(t, dest); } }
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
#pragma warning restore CS1591, CS0612
#pragma warning disable CS1591, CS0612
/// <summary>
/// Reads a Tower. Scalars overwrite on each occurrence; field 7 elements are gathered through the
/// consecutive-header loop.
/// </summary>
private static global::pbmethod.Tower Read(global::pbmethod.Tower obj, ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 1:
if (obj == null) { object tmpObj = new global::pbmethod.Tower(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.Tower)tmpObj; }
obj.id = source.ReadInt32();
break;
case 2:
if (obj == null) { object tmpObj = new global::pbmethod.Tower(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.Tower)tmpObj; }
obj.type = source.ReadInt32();
break;
case 3:
if (obj == null) { object tmpObj = new global::pbmethod.Tower(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.Tower)tmpObj; }
{
string @username = source.ReadString();
if (@username != null)
obj.username = @username;
}
break;
case 4:
if (obj == null) { object tmpObj = new global::pbmethod.Tower(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.Tower)tmpObj; }
obj.level = source.ReadInt32();
break;
case 5:
if (obj == null) { object tmpObj = new global::pbmethod.Tower(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.Tower)tmpObj; }
// ReadInt64 pairs with the WriteInt64 used for field 5. Reading that field with ReadInt32 would
// fail for values outside the int range.
obj.silver = source.ReadInt64();
break;
case 6:
if (obj == null) { object tmpObj = new global::pbmethod.Tower(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.Tower)tmpObj; }
obj.countdown = source.ReadInt32();
break;
case 7:
if (obj == null) { object tmpObj = new global::pbmethod.Tower(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.Tower)tmpObj; }
{
// attacker elements are read through the DefenseLog overload of Read, one sub-item per field 7
// header.
System.Collections.Generic.List<global::pbmethod.DefenseLog> list = obj.attacker;
if (list == null) list = new System.Collections.Generic.List<global::pbmethod.DefenseLog>();
int field = source.FieldNumber;
do
{
ProtoBuf.SubItemToken t = ProtoBuf.ProtoReader.StartSubItem(source);
global::pbmethod.DefenseLog item = Read(default(global::pbmethod.DefenseLog), source);
ProtoBuf.ProtoReader.EndSubItem(t, source);
list.Add(item);
}
while (source.TryReadFieldHeader(field));
}
break;
default:
if (obj == null) { object tmpObj = new global::pbmethod.Tower(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.Tower)tmpObj; }
source.AppendExtensionData(obj);
break;
}
}
// An empty Tower message still returns a new, registered instance.
if (obj == null) { object tmpObj = new global::pbmethod.Tower(); ProtoBuf.ProtoReader.NoteObject(tmpObj, source); obj = (global::pbmethod.Tower)tmpObj; }
return obj;
}
#pragma warning restore CS1591, CS0612
#pragma warning disable CS1591, CS0612
/// <summary>
/// Writes a User in ascending field order 1 to 29. Scalars and strings are written only when they
/// differ from their defaults. Repeated int and string fields get one header per element, and
/// stored unknown fields come last.
/// </summary>
private static void Write(global::pbmethod.User obj, ProtoBuf.ProtoWriter dest)
{
if (obj.GetType() != typeof(global::pbmethod.User)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pbmethod.User), obj.GetType());
if (obj.id != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest); }
if (obj.username != default(string) && obj.username != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.username, dest); }
if (obj.screenname != default(string) && obj.screenname != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.screenname, dest); }
// gold, gem, star, exp and diamond are longs written with WriteInt64. The other numeric fields are
// int32.
if (obj.gold != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(obj.gold, dest); }
if (obj.gem != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(obj.gem, dest); }
if (obj.trophy != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.trophy, dest); }
if (obj.star != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(obj.star, dest); }
if (obj.exp != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(obj.exp, dest); }
if (obj.level != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.level, dest); }
if (obj.currentMap != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.currentMap, dest); }
if (obj.currentMapLevel != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.currentMapLevel, dest); }
if (obj.shieldCountdown != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.shieldCountdown, dest); }
if (obj.clanId != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.clanId, dest); }
if (obj.clanName != default(string) && obj.clanName != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.clanName, dest); }
if (obj.firstHeroId != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.firstHeroId, dest); }
if (obj.bonusNumber != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.bonusNumber, dest); }
if (obj.msgNumber != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.msgNumber, dest); }
if (obj.achieveNumber != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.achieveNumber, dest); }
// Repeated ints are written unpacked, with one key per element. For field 19 the key is (19<<3)|0
// = 152, which needs two varint bytes, so each rank entry costs at least three bytes. A null list
// writes nothing.
if(obj.rank != null) { foreach(var item in obj.rank) { ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(item, dest); } }
if(obj.teamUpgrade != null) { foreach(var item in obj.teamUpgrade) { ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(item, dest); } }
// subTeam elements are written as strings under field 21, one header each. Unlike the single
// string fields, elements are not filtered for null or empty values here.
if(obj.subTeam != null) { foreach(var item in obj.subTeam) { ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(item, dest); } }
if (obj.passwd != default(string) && obj.passwd != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.passwd, dest); }
// spellId and spellLv are separate repeated int fields, 23 and 24. Each is written in its own list
// order, with one header per element.
if(obj.spellId != null) { foreach(var item in obj.spellId) { ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(item, dest); } }
if(obj.spellLv != null) { foreach(var item in obj.spellLv) { ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(item, dest); } }
if (obj.strength != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.strength, dest); }
if (obj.strengthCountdown != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.strengthCountdown, dest); }
if (obj.diamond != default(long)) { ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(obj.diamond, dest); }
if (obj.maxStrength != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.maxStrength, dest); }
// avatar is the highest known field number. Anything after it in the output comes from the
// extension data appended next.
if (obj.avatar != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.avatar, dest); }
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
#pragma warning restore CS1591, CS0612
}
