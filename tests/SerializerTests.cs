/*
 * Tests PbMethodSerializer at its edges. Unknown fields must survive a decode, an encode and
 * DeepClone. Types or subtypes without a contract, truncated input and a wire type that does not
 * match its field must each raise an exception. Packed lists and a message sent twice must be read
 * the way protobuf-net's attribute model reads them.
 */
using System;
using System.IO;
using System.Linq;
using pbmethod;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

public class SerializerTests
{
    static readonly PbMethodSerializer Model = new PbMethodSerializer();

    /// <summary>
    /// Has no ProtoContract, so the model has no layout for it and encoding is expected to throw.
    /// </summary>
    class NotAContract { }

    /// <summary>
    /// Derives from a contract type without being declared to the model; the test expects encoding
    /// inside a list to throw rather than write it as a plain UserMail.
    /// </summary>
    class SignedMail : UserMail { }

    [Fact]
    public void UnknownFieldsSurviveARoundTrip()
    {
        byte[] known = Samples.Encode(Model, Samples.Result(1));
        // Field 99 as the varint 42, then field 100 as the string "hi"; BattleResult declares neither.
        byte[] unknown = { 0x98, 0x06, 0x2A, 0xA2, 0x06, 0x02, (byte)'h', (byte)'i' };
        // The unknown fields come after the known ones, the order in which the asserts expect them
        // to be written back.
        byte[] input = known.Concat(unknown).ToArray();

        var decoded = (BattleResult)Samples.Decode(Model, input, typeof(BattleResult));

        Assert.Equal(input, Samples.Encode(Model, decoded));
        // DeepClone must carry the extension store over as well, or the clone would lose the two
        // unknown fields.
        Assert.Equal(input, Samples.Encode(Model, Model.DeepClone(decoded)));
    }

    [Fact]
    public void CallerMistakesAreRefused()
    {
        Assert.Throws<InvalidOperationException>(() => Samples.Encode(Model, new NotAContract()));
        var mails = new ListUserMail { aUserMail = { new SignedMail() } };
        Assert.Throws<InvalidOperationException>(() => Samples.Encode(Model, mails));

        byte[] hero = Samples.Encode(Model, Samples.Hero(1));
        // Dropping the last byte cuts the final field short, and reading must end in
        // EndOfStreamException.
        Assert.Throws<EndOfStreamException>(() => Samples.Decode(Model, hero.Take(hero.Length - 1).ToArray(), typeof(PbHero)));

        // Field 4 (hp) with wire type 2, a one-byte string, where AtkInfor expects a varint.
        byte[] stringHp = { 0x22, 0x01, (byte)'A' };
        Assert.Throws<ProtoException>(() => Samples.Decode(Model, stringHp, typeof(AtkInfor)));
    }

    /// <summary>
    /// Other protobuf writers may pack repeated numbers or send a message in several parts; the
    /// serializer reads both as protobuf-net's attribute model does.
    /// </summary>
    [Fact]
    public void ReadsPackedListsAndMergesRepeatedMessages()
    {
        RuntimeTypeModel attributes = RuntimeTypeModel.Create();
        RuntimeTypeModel packed = RuntimeTypeModel.Create();
        var messages = Samples.All().ToList();
        // Only list members with a primitive item type are packed; lists of messages stay
        // unpacked, since protobuf packs only scalar types.
        foreach (Type type in messages.Select(m => m.GetType()).Distinct())
            foreach (ValueMember member in packed[type].GetFields().Where(f => f.ItemType != null && f.ItemType.IsPrimitive))
                member.IsPacked = true;

        foreach (object message in messages)
        {
            byte[] bytes = Samples.Encode(Model, message);
            Type type = message.GetType();
            // Packed bytes read by the serializer must re-encode to its own unpacked form.
            Assert.Equal(bytes, Samples.Encode(Model, Samples.Decode(Model, Samples.Encode(packed, message), type)));

            // Under protobuf merge rules the second copy overwrites scalars, appends to lists and
            // merges submessages, so the result differs from either copy, and both models must
            // agree on it.
            byte[] twice = bytes.Concat(bytes).ToArray();
            Assert.Equal(Samples.Encode(Model, Samples.Decode(attributes, twice, type)), Samples.Encode(Model, Samples.Decode(Model, twice, type)));
        }
    }
}
