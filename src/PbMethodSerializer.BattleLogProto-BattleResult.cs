/*
 * Converts BattleLogProto and BattleProto messages to and from the protobuf wire format, and
 * writes BattleResult messages, as static overloads on the partial PbMethodSerializer type model.
 * Each Read loops over field headers and creates its target object on the first field, so nested
 * calls can pass null. Unknown field numbers go into the object's extension data. Each Write
 * checks the exact runtime type, emits fields in ascending field-number order and finishes by
 * appending that extension data. Nested messages are bracketed by StartSubItem and EndSubItem and
 * dispatch to other Read and Write overloads on this class, chosen by argument type.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pbmethod;

public sealed partial class PbMethodSerializer : TypeModel
{
    /// <summary>
    /// Merges fields from the reader into value, or into a new BattleLogProto when value is null,
    /// and returns the result; repeated fields append to the existing lists rather than replacing
    /// them.
    /// </summary>
    private static BattleLogProto Read(BattleLogProto value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created lazily on the first field and registered with the reader
            // through NoteObject before any field is stored in it.
            if (value == null)
            {
                value = new BattleLogProto();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    {
                        string text = reader.ReadString();
                        // A null string leaves the current name unchanged instead of overwriting
                        // it.
                        if (text != null)
                        {
                            value.name = text;
                        }
                        break;
                    }
                case 2:
                    value.level = reader.ReadInt32();
                    break;
                case 3:
                    value.trophy = reader.ReadInt32();
                    break;
                case 4:
                    {
                        // The existing list is reused or created here, so an instance that already
                        // holds heroes keeps them and gains the decoded ones after them.
                        List<int> list = value.aHero ?? (value.aHero = new List<int>());
                        // Both encodings are accepted: a wire type other than String means
                        // unpacked varints with one header per element, while WireType.String
                        // means a packed, length-delimited block of varints.
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            // The first element's header is already consumed; TryReadFieldHeader
                            // consumes the next header only if it has the same field number, so
                            // three consecutive field-4 varints are read in one pass and any other
                            // field is left for the outer loop.
                            do
                            {
                                list.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // In the packed form, varints are read until the sub-item's length is
                            // used up, and EndSubItem then restores the outer message's bounds.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                list.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                case 5:
                    {
                        // Same scheme as aHero, appending to the resource list.
                        List<int> list = value.resource ?? (value.resource = new List<int>());
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                list.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                case 6:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.logId = text;
                        }
                        break;
                    }
                // Unrecognised field numbers are kept in the object's extension data instead of
                // being discarded.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message yields no headers, so the object is created here; this method therefore
        // never returns null.
        if (value == null)
        {
            value = new BattleLogProto();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Serialises a BattleProto, omitting scalars equal to zero and null lists; repeated scalars
    /// are written unpacked, one header per element.
    /// </summary>
    private static void Write(BattleProto value, ProtoWriter writer)
    {
        // Only the exact BattleProto type is accepted, and a derived instance is rejected through
        // ThrowUnexpectedSubtype; value must be non-null because GetType is called on it.
        if (value.GetType() != typeof(BattleProto))
        {
            ThrowUnexpectedSubtype(typeof(BattleProto), value.GetType());
        }
        int mode = value.mode;
        // Zero matches the default and is skipped, so a message with mode 0 carries no field 1.
        if (mode != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mode, writer);
        }
        List<int> services = value.aService;
        if (services != null)
        {
            // Each element gets its own field-2 header, so a list of 3 services produces 3
            // header/value pairs, which the unpacked branch of Read collects back into one list.
            foreach (int service in services)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(service, writer);
            }
        }
        List<long> randoms = value.random;
        if (randoms != null)
        {
            foreach (long random in randoms)
            {
                // The random values are longs and are written as int64 varints, matching ReadInt64
                // in Read.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt64(random, writer);
            }
        }
        List<TeamBattleProto> teams = value.aTeam;
        if (teams != null)
        {
            foreach (TeamBattleProto team in teams)
            {
                // Each team is a length-delimited sub-message: StartSubItem opens it, the
                // TeamBattleProto overload of Write fills the body, and EndSubItem completes the
                // length prefix.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(team, writer);
                Write(team, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        int result = value.result;
        if (result != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(result, writer);
        }
        CommonVector moreInfor = value.moreInfor;
        // The single nested CommonVector is written only when present.
        if (moreInfor != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(moreInfor, writer);
            Write(moreInfor, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data captured during Read is written after the known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a BattleProto with the same lazy-creation and merge rules as the BattleLogProto
    /// overload.
    /// </summary>
    private static BattleProto Read(BattleProto value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new BattleProto();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.mode = reader.ReadInt32();
                    break;
                case 2:
                    {
                        List<int> list = value.aService ?? (value.aService = new List<int>());
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                list.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                case 3:
                    {
                        List<long> list = value.random ?? (value.random = new List<long>());
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt64());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                list.Add(reader.ReadInt64());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                case 4:
                    {
                        List<TeamBattleProto> list = value.aTeam ?? (value.aTeam = new List<TeamBattleProto>());
                        // Each team occurrence is its own sub-message, so the packed branch used
                        // for scalars does not apply here.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes the TeamBattleProto overload create a fresh
                            // object for every element, and each one is appended to aTeam in wire
                            // order.
                            TeamBattleProto team = Read((TeamBattleProto)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(team);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 5:
                    value.result = reader.ReadInt32();
                    break;
                case 6:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current moreInfor is passed in, so repeated occurrences of field 6
                        // merge into one CommonVector, following protobuf's rule for singular
                        // embedded messages.
                        CommonVector moreInfor = Read(value.moreInfor, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The property is replaced only when the nested read produced an object.
                        if (moreInfor != null)
                        {
                            value.moreInfor = moreInfor;
                        }
                        break;
                    }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new BattleProto();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Serialises a BattleResult in field order 1 to 19; list fields are written unpacked and zero
    /// scalars are skipped, except star.
    /// </summary>
    private static void Write(BattleResult value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(BattleResult))
        {
            ThrowUnexpectedSubtype(typeof(BattleResult), value.GetType());
        }
        if (value.team1 != null)
        {
            foreach (int item in value.team1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (value.team2 != null)
        {
            foreach (int item in value.team2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (value.team1Point != null)
        {
            foreach (int item in value.team1Point)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (value.team2Point != null)
        {
            foreach (int item in value.team2Point)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (value.attack != null)
        {
            foreach (Attack attack in value.attack)
            {
                // Each Attack is a length-delimited sub-message written by the Attack overload of
                // Write.
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(attack, writer);
                Write(attack, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unlike every other scalar here, star has no zero check, so field 6 appears in every
        // encoded BattleResult, even when star is 0.
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.star, writer);
        if (value.exp != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.exp, writer);
        }
        if (value.silver != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.silver, writer);
        }
        if (value.heroSppTeam1 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.heroSppTeam1, writer);
        }
        if (value.heroSppTeam2 != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.heroSppTeam2, writer);
        }
        if (value.team1Value != null)
        {
            foreach (int item in value.team1Value)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (value.team2Value != null)
        {
            foreach (int item in value.team2Value)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (value.attackerId != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackerId, writer);
        }
        if (value.team1Ghost != null)
        {
            foreach (int item in value.team1Ghost)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (value.team2Ghost != null)
        {
            foreach (int item in value.team2Ghost)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        // silverPerHero is a long, so it is compared with 0L and written as an int64 varint.
        if (value.silverPerHero != 0L)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.silverPerHero, writer);
        }
        if (value.heroAttack != null)
        {
            foreach (HeroAttack heroAttack in value.heroAttack)
            {
                // Each HeroAttack is written as its own field-17 sub-message.
                ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(heroAttack, writer);
                Write(heroAttack, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.team1MaxHp != null)
        {
            foreach (int item in value.team1MaxHp)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (value.team2MaxHp != null)
        {
            foreach (int item in value.team2MaxHp)
            {
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        // Extension data held on the BattleResult is written after all nineteen known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
