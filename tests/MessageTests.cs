/*
 * Round-trips each sample group from Samples through PbMethodSerializer, then checks deep values
 * whose numbers trace back through one seed path. The indexes used on a decoded array follow the
 * order of the matching Samples group method. Further checks read into an instance whose list
 * properties were set to null, and compare PbMethodSerializer with protobuf-net's attribute model
 * in both directions, including on empty messages.
 */
using System.Linq;
using pbmethod;
using ProtoBuf.Meta;
using Xunit;

public class MessageTests
{
    /// <summary>
    /// Shared by every test in the class and built once, because it is static readonly.
    /// </summary>
    static readonly PbMethodSerializer Model = new PbMethodSerializer();

    /// <summary>
    /// Encodes each sample, decodes it as its own type and checks that the decoded message encodes
    /// to the same bytes. Returns the decoded messages in sample order.
    /// </summary>
    static object[] RoundTrip(object[] samples)
    {
        // Comparing re-encoded bytes checks every member and nested item without requiring the
        // message types to define equality.
        return samples.Select(sample =>
        {
            byte[] bytes = Samples.Encode(Model, sample);
            object decoded = Samples.Decode(Model, bytes, sample.GetType());
            // IsType needs the exact type, so a decode that yields a subclass or another type
            // fails here.
            Assert.IsType(sample.GetType(), decoded);
            Assert.Equal(bytes, Samples.Encode(Model, decoded));
            return decoded;
        }).ToArray();
    }

    [Fact]
    public void BattleMessagesRoundTrip()
    {
        object[] back = RoundTrip(Samples.BattleGroup());
        var battle = (BattleProto)back[0];
        // back[0] is Battle(1). Its aTeam[0] is Team(11), and that team's aHero[1] is Hero(112),
        // so level is 112 * 100 + 2 = 11202.
        Assert.Equal(11202, battle.aTeam[0].aHero[1].level);
        Assert.Equal(-Samples.Long(1, 2), battle.moreInfor.aLong[1]);
        var result = (BattleResult)back[5];
        // back[5] is Result(6). Its heroAttack[1] is HeroAttack(62), and myTeam[1] there is
        // Atk(622), whose hp is negated to -62204.
        Assert.Equal(-(622 * 100 + 4), result.heroAttack[1].myTeam[1].hp);
        Assert.Equal("w621", result.heroAttack[1].callHero[0].aValue.aString[1]);
        Assert.Equal(1301, ((BattleData)back[11]).ahero[1].heroId);

        // Lists that a caller set to null are made anew when a message is read into the instance.
        foreach (object sample in new[] { back[0], back[5], back[10] })
        {
            object target = System.Activator.CreateInstance(sample.GetType());
            // Only writable generic properties are nulled. Get-only lists such as those on
            // UserMapProto have CanWrite false and keep the empty list from the constructor.
            foreach (var list in sample.GetType().GetProperties().Where(p => p.CanWrite && p.PropertyType.IsGenericType))
                list.SetValue(target, null);
            byte[] bytes = Samples.Encode(Model, sample);
            // Passing target makes the model read into that existing instance instead of creating
            // a new one.
            Model.Deserialize(new System.IO.MemoryStream(bytes), target, sample.GetType());
            Assert.Equal(bytes, Samples.Encode(Model, target));
        }
    }

    [Fact]
    public void PlayerDataRoundTrip()
    {
        object[] back = RoundTrip(Samples.PlayerGroup());
        var data = (UserData)back[0];
        Assert.Equal(-12 - 0.5f, data.aHero[1].point[1]);
        Assert.Equal(12205, data.aHero[1].aAmulet[1].point[1]);
        Assert.Equal(113, data.aKungfuSoul[1].number);
        var slot = (PbSlot)back[6];
        Assert.Equal(704, slot.hero.star);
        Assert.Equal(Samples.Gem(13).pointRefine, slot.gem[1].pointRefine);
    }

    [Fact]
    public void LoginAndRequestsRoundTrip()
    {
        object[] back = RoundTrip(Samples.LoginGroup());
        var login = (Login)back[0];
        Assert.Equal("session1", login.session);
        Assert.Equal(new[] { "b2" }, login.user.subTeam.Skip(1));
        Assert.Equal(Samples.User(2).diamond, login.user.diamond);
        var request = (RequestData)back[3];
        Assert.Equal(new byte[] { 9, 0, 255 }, request.newAction[1].data);
        Assert.Equal(-0.125f, ((RequestActive)back[7]).param[1]);
    }

    [Fact]
    public void SocialRoundTrip()
    {
        object[] back = RoundTrip(Samples.SocialGroup());
        var clans = (ClanList)back[0];
        Assert.Equal("member22", clans.clan[1].member[1].name);
        Assert.True(clans.clan[1].member[1].inWar);
        Assert.Equal("left2", clans.clan[1].activityLog[1]);
        Assert.Equal(Samples.Long(15, 11), ((ListActivity)back[8]).aLog[1].time);
        Assert.Equal(Samples.Long(18, 50), ((ListUserMail)back[10]).aUserMail[1].lstItem[1]);
    }

    [Fact]
    public void RankingsRoundTrip()
    {
        object[] back = RoundTrip(Samples.RankingGroup());
        Assert.Equal(406, ((ListTopBattle)back[0]).aTop[1].stealTrophy);
        Assert.Equal("screen72", ((ListTopUser)back[2]).aTop[1].aUser[1].screenname);
        Assert.Equal("kingdom112", ((Kingdom)back[4]).member[1].aMember[1].kingdom);
        Assert.Equal("raid152", ((ListTower)back[7]).aTowr[1].attacker[1].message);
    }

    [Fact]
    public void MapRoundTrip()
    {
        object[] back = RoundTrip(Samples.MapGroup());
        var map = (UserMapProto)back[0];
        Assert.Equal(new[] { 508, 580 }, map.aEvent[1].aService);
        Assert.Equal(305, map.aIsland[1].status);
        Assert.Equal("id9", ((ListMapActivityProto)back[3]).aActivity[1].battleLog.logId);
        Assert.Equal("w184", ((CitadelConfig)back[8]).aCitadel[1].aLog.aVector[1].aString[1]);
    }

    /// <summary>
    /// protobuf-net's own model, built from the [ProtoMember] attributes, writes the same bytes as
    /// PbMethodSerializer for every sample and for an empty message of every type, and each model
    /// reads what the other wrote.
    /// </summary>
    [Fact]
    public void AttributeModelAgreesWithSerializer()
    {
        RuntimeTypeModel attributes = RuntimeTypeModel.Create();
        var messages = Samples.All().ToList();
        // Adds one default-constructed instance per distinct type, so the case where every member
        // is at its default is compared too. The inner ToList is needed because the query reads
        // the same list that AddRange extends.
        messages.AddRange(messages.Select(m => m.GetType()).Distinct().Select(t => System.Activator.CreateInstance(t)).ToList());
        foreach (object message in messages)
        {
            byte[] bytes = Samples.Encode(Model, message);
            // The type name becomes the failure message, so a mismatch shows which message type
            // disagrees.
            Assert.True(bytes.SequenceEqual(Samples.Encode(attributes, message)), message.GetType().Name);
            // Bytes written by one model must be read by the other and re-encoded unchanged; this
            // line and the next cover both directions.
            Assert.Equal(bytes, Samples.Encode(Model, Samples.Decode(attributes, bytes, message.GetType())));
            Assert.Equal(bytes, Samples.Encode(attributes, Samples.Decode(Model, bytes, message.GetType())));
        }
    }
}
