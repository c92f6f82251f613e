/*
 * Builds the test messages from integer seeds: a member gets s * 100 plus its position, a long
 * gets Long(s, n), and a nested item gets the seed s * 10 + k. From any checked value the tests
 * can name the exact object it came from. Group methods return fixed-order arrays that the tests
 * index into, and All chains every group. Encode and Decode wrap a TypeModel with in-memory
 * streams, so the same samples run through PbMethodSerializer and through protobuf-net's attribute
 * and packed models.
 */
using System.Collections.Generic;
using System.IO;
using pbmethod;

/// <summary>
/// One sample of every message type, grouped by job. Every member holds a value other than its
/// default (s * 100 + field number for ints, so no two members share a value) and every list holds
/// two items, so a field that is dropped, swapped or misread changes the bytes.
/// </summary>
public static class Samples
{
    /// <summary>
    /// Yields a value that no int can hold: Long(1, 2) is 1 * 10000000000 + 2 = 10000000002. A long
    /// member handled as 32 bits therefore loses its upper part and changes the bytes. The L suffix
    /// keeps the multiplication in long and stops it overflowing int.
    /// </summary>
    public static long Long(int s, int n) { return s * 10000000000L + n; }

    /// <summary>
    /// The second long is negated, so a negative int64 takes the ten-byte two's-complement varint
    /// path. The strings carry the seed, so Vector(621).aString[1] is "w621".
    /// </summary>
    public static CommonVector Vector(int s) { return new CommonVector { aLong = { Long(s, 1), -Long(s, 2) }, aString = { "v" + s, "w" + s } }; }
    /// <summary>
    /// Each member gets its own offset from the seed, so Gen(14).heroId is 1401 and
    /// Gen(14).position is 1404.
    /// </summary>
    public static RequestGen Gen(int s) { return new RequestGen { heroId = s * 100 + 1, block = s * 100 + 2, level = s * 100 + 3, position = s * 100 + 4 }; }
    public static PbKungfu Kungfu(int s) { return new PbKungfu { id = s * 100 + 1, kungfuId = s * 100 + 2, heroId = s * 100 + 3, level = s * 100 + 4 }; }
    /// <summary>
    /// point holds two ints from the same seed, so Amulet(122).point is { 12204, 12205 }.
    /// </summary>
    public static PbAmulet Amulet(int s) { return new PbAmulet { id = s * 100 + 1, amuletId = s * 100 + 2, heroId = s * 100 + 3, point = { s * 100 + 4, s * 100 + 5 }, level = s * 100 + 6 }; }
    public static PbItem Item(int s) { return new PbItem { id = s * 100 + 1, itemId = s * 100 + 2, levelUpgrade = s * 100 + 3, star = s * 100 + 4 }; }
    /// <summary>
    /// pointRefine is a long, so Gem(13).pointRefine is 130000000004.
    /// </summary>
    public static PbGem Gem(int s) { return new PbGem { id = s * 100 + 1, gemId = s * 100 + 2, levelRefine = s * 100 + 3, pointRefine = Long(s, 4) }; }

    /// <summary>
    /// Hero(12) carries Kungfu(121), Kungfu(122), Amulet(121) and Amulet(122). point holds 12.25
    /// and -12.5; both are exact binary fractions, so the tests can compare floats for equality.
    /// UserData's aHero[1].aAmulet[1].point[1] traces to Amulet(122) and reads 12205.
    /// </summary>
    public static PbHero Hero(int s)
    {
        return new PbHero
        {
            heroId = s * 100 + 1, level = s * 100 + 2, exp = Long(s, 3), star = s * 100 + 4, plus = s * 100 + 5,
            itemId = { s * 100 + 6, s * 100 + 60 }, position = s * 100 + 7, hp = s * 100 + 8, attack = s * 100 + 9,
            defense = s * 100 + 10, anger = s * 100 + 11, aKungfu = { Kungfu(s * 10 + 1), Kungfu(s * 10 + 2) },
            overStar = s * 100 + 13, skillPoint = s * 100 + 14, aAtkSkill = { s * 100 + 15, s * 100 + 150 },
            aDefSkill = { s * 100 + 16, s * 100 + 160 }, point = { s + 0.25f, -s - 0.5f },
            aAmulet = { Amulet(s * 10 + 1), Amulet(s * 10 + 2) }, levelSkill = "skill" + s, spell = s * 100 + 20,
            levelSpell = s * 100 + 21,
        };
    }

    /// <summary>
    /// team1 is true because false is the default and would not be written. Team(11).aHero holds
    /// Hero(111) and Hero(112).
    /// </summary>
    public static TeamBattleProto Team(int s) { return new TeamBattleProto { team1 = true, uLevel = s * 100 + 2, aHero = { Hero(s * 10 + 1), Hero(s * 10 + 2) }, aRequestGen = { Gen(s * 10 + 1), Gen(s * 10 + 2) } }; }
    /// <summary>
    /// hp is negated so a negative int32 is covered; Atk(622).hp is -62204. newEffect holds 908 and
    /// 980 for Atk(9).
    /// </summary>
    public static AtkInfor Atk(int s) { return new AtkInfor { pos = s * 100 + 1, atkType = s * 100 + 2, effectType = s * 100 + 3, hp = -(s * 100 + 4), effectHp = s * 100 + 5, anger = s * 100 + 6, changePos = s * 100 + 7, newEffect = { s * 100 + 8, s * 100 + 80 } }; }
    /// <summary>
    /// isGhost is true so the bool is written. aValue nests a whole CommonVector with the same seed
    /// as the called hero.
    /// </summary>
    public static NewHero Called(int s) { return new NewHero { team = s * 100 + 1, pos = s * 100 + 2, id = s * 100 + 3, hp = s * 100 + 4, anger = s * 100 + 5, isGhost = true, aValue = Vector(s) }; }
    /// <summary>
    /// Both lists pair an item with a tenfold one, as removeEffect { 705, 750 } for Attack(7), so
    /// swapping items or lists changes the bytes.
    /// </summary>
    public static Attack Attack(int s) { return new Attack { team = s * 100 + 1, pos = s * 100 + 2, actionId = s * 100 + 3, anger = s * 100 + 4, removeEffect = { s * 100 + 5, s * 100 + 50 }, beEffect = { s * 100 + 6, s * 100 + 60 } }; }
    public static HeroAttack HeroAttack(int s) { return new HeroAttack { team = s * 100 + 1, pos = s * 100 + 2, atkType = s * 100 + 3, myTeam = { Atk(s * 10 + 1), Atk(s * 10 + 2) }, oppTeam = { Atk(s * 10 + 3), Atk(s * 10 + 4) }, removeEffect = { s * 100 + 6, s * 100 + 60 }, callHero = { Called(s * 10 + 1), Called(s * 10 + 2) } }; }
    /// <summary>
    /// Used both as a standalone sample and inside MapActivity. logId is "id" + s, so
    /// MapActivity(9).battleLog.logId is "id9".
    /// </summary>
    public static BattleLogProto Log(int s) { return new BattleLogProto { name = "log" + s, level = s * 100 + 2, trophy = s * 100 + 3, aHero = { s * 100 + 4, s * 100 + 40 }, resource = { s * 100 + 5, s * 100 + 50 }, logId = "id" + s }; }

    /// <summary>
    /// Result(6).heroAttack[1] is HeroAttack(62); its callHero[0] is Called(621), whose
    /// aValue.aString[1] is "w621". silverPerHero is the only long member here.
    /// </summary>
    public static BattleResult Result(int s)
    {
        return new BattleResult
        {
            team1 = { s * 100 + 1, s * 100 + 10 }, team2 = { s * 100 + 2, s * 100 + 20 }, team1Point = { s * 100 + 3, s * 100 + 30 },
            team2Point = { s * 100 + 4, s * 100 + 40 }, attack = { Attack(s * 10 + 1), Attack(s * 10 + 2) }, star = s * 100 + 6,
            exp = s * 100 + 7, silver = s * 100 + 8, heroSppTeam1 = s * 100 + 9, heroSppTeam2 = s * 100 + 10,
            team1Value = { s * 100 + 11, s * 100 + 110 }, team2Value = { s * 100 + 12, s * 100 + 120 }, attackerId = s * 100 + 13,
            team1Ghost = { s * 100 + 14, s * 100 + 140 }, team2Ghost = { s * 100 + 15, s * 100 + 150 }, silverPerHero = Long(s, 16),
            heroAttack = { HeroAttack(s * 10 + 1), HeroAttack(s * 10 + 2) }, team1MaxHp = { s * 100 + 18, s * 100 + 180 },
            team2MaxHp = { s * 100 + 19, s * 100 + 190 },
        };
    }

    /// <summary>
    /// moreInfor is Vector(s), so Battle(1).moreInfor.aLong[1] is -10000000002. random holds two
    /// longs.
    /// </summary>
    public static BattleProto Battle(int s) { return new BattleProto { mode = s * 100 + 1, aService = { s * 100 + 2, s * 100 + 20 }, random = { Long(s, 3), Long(s, 30) }, aTeam = { Team(s * 10 + 1), Team(s * 10 + 2) }, result = s * 100 + 5, moreInfor = Vector(s) }; }

    /// <summary>
    /// The order is fixed because tests pick samples by index, for example back[5] for Result(6).
    /// Each standalone sample takes the next seed, and BattleData uses 12 to 15, so
    /// back[11].ahero[1] is Hero(13) with heroId 1301.
    /// </summary>
    public static object[] BattleGroup()
    {
        return new object[]
        {
            Battle(1), Team(2), Hero(3), Gen(4), Vector(5), Result(6), Attack(7), HeroAttack(8), Atk(9), Called(10),
            Log(11), new BattleData { ahero = { Hero(12), Hero(13) }, teamHero = { Gen(14), Gen(15) } },
        };
    }

    /// <summary>
    /// The two souls are built inline, with the second offset by 10, so
    /// Data(1).aKungfuSoul[1].number is 113. silver is a long.
    /// </summary>
    public static UserData Data(int s)
    {
        return new UserData
        {
            aHero = { Hero(s * 10 + 1), Hero(s * 10 + 2) }, aItem = { Item(s * 10 + 1), Item(s * 10 + 2) }, aGem = { Gem(s * 10 + 1), Gem(s * 10 + 2) },
            silver = Long(s, 4), gold = s * 100 + 5, trophy = s * 100 + 6, hornor = s * 100 + 7, rankTrophy = s * 100 + 8, level = s * 100 + 9,
            name = "player" + s, aKungfu = { Kungfu(s * 10 + 3), Kungfu(s * 10 + 4) },
            aKungfuSoul = { new PbKungfuSoul { userId = s * 100 + 1, kungfuId = s * 100 + 2, number = s * 100 + 3 }, new PbKungfuSoul { userId = s * 100 + 11, kungfuId = s * 100 + 12, number = s * 100 + 13 } },
            teamUpgrade = { s * 100 + 13, s * 100 + 130 }, aAmulet = { Amulet(s * 10 + 5), Amulet(s * 10 + 6) },
        };
    }

    /// <summary>
    /// Index 6 is the PbSlot, whose hero is Hero(7) with star 704 and whose gem[1] is Gem(13). The
    /// soul samples use literal numbers in the 2000s so they do not clash with seeded values.
    /// </summary>
    public static object[] PlayerGroup()
    {
        return new object[]
        {
            Data(1), Item(2), Gem(3), Kungfu(4), Amulet(5), new PbKungfuSoul { userId = 601, kungfuId = 602, number = 603 },
            new PbSlot { hero = Hero(7), skill = { Kungfu(8), Kungfu(9) }, item = { Item(10), Item(11) }, gem = { Gem(12), Gem(13) } },
            new ListPbHero { aHero = { Hero(14), Hero(15) } }, new ListPbItem { aItem = { Item(16), Item(17) } }, new ListPbGem { aGem = { Gem(18), Gem(19) } },
            new ListPbItemSouls { aItemSoul = { new PbItemSouls { userId = 2001, itemId = 2002, number = 2003 }, new PbItemSouls { userId = 2011, itemId = 2012, number = 2013 } } },
            new ListPbHeroSouls { aheroSoul = { new PbHeroSouls { userId = 2101, heroId = 2102, number = 2103 }, new PbHeroSouls { userId = 2111, heroId = 2112, number = 2113 } } },
            new PbItemSouls { userId = 2201, itemId = 2202, number = 2203 }, new PbHeroSouls { userId = 2301, heroId = 2302, number = 2303 },
        };
    }

    /// <summary>
    /// gold, gem, star, exp and diamond are longs built with Long. subTeam holds "a" + s and "b" +
    /// s, so User(2).subTeam is { "a2", "b2" }.
    /// </summary>
    public static User User(int s)
    {
        return new User
        {
            id = s * 100 + 1, username = "user" + s, screenname = "screen" + s, gold = Long(s, 4), gem = Long(s, 5), trophy = s * 100 + 6,
            star = Long(s, 7), exp = Long(s, 8), level = s * 100 + 9, currentMap = s * 100 + 10, currentMapLevel = s * 100 + 11,
            shieldCountdown = s * 100 + 12, clanId = s * 100 + 13, clanName = "clan" + s, firstHeroId = s * 100 + 15,
            bonusNumber = s * 100 + 16, msgNumber = s * 100 + 17, achieveNumber = s * 100 + 18, rank = { s * 100 + 19, s * 100 + 190 },
            teamUpgrade = { s * 100 + 20, s * 100 + 200 }, subTeam = { "a" + s, "b" + s }, passwd = "pw" + s,
            spellId = { s * 100 + 23, s * 100 + 230 }, spellLv = { s * 100 + 24, s * 100 + 240 }, strength = s * 100 + 25,
            strengthCountdown = s * 100 + 26, diamond = Long(s, 27), maxStrength = s * 100 + 28, avatar = s * 100 + 29,
        };
    }

    /// <summary>
    /// Writes the type with its namespace so it is not confused with System.Action. data includes 0
    /// and 255 so the boundary byte values pass through; the first byte is the seed, giving { 9, 0,
    /// 255 } for Action(9).
    /// </summary>
    public static pbmethod.Action Action(int s) { return new pbmethod.Action { actionId = s * 100 + 1, data = new byte[] { (byte)s, 0, 255 } }; }

    /// <summary>
    /// RequestActive's floats 16.5 and -0.125 are exact in binary, so the test can compare -0.125
    /// directly.
    /// </summary>
    public static object[] LoginGroup()
    {
        return new object[]
        {
            new Login { session = "session1", user = User(2), aHeroId = { 301, 302 }, aMsg = { "hello", "world" } }, User(4), Action(5),
            new RequestData { session = "session6", action = Action(7), newAction = { Action(8), Action(9) } },
            new ResponseData { aAction = { Action(10), Action(11) } }, new ListRequestGen { aRequestGen = { Gen(12), Gen(13) } },
            new SelectHero { aRequestGen = { Gen(14), Gen(15) } },
            new RequestActive { id = 1601, block = 1602, index = 1603, param = { 16.5f, -0.125f } },
        };
    }

    /// <summary>
    /// isNew and inWar are true because false is their default and would not be written.
    /// </summary>
    public static ClanMember Member(int s) { return new ClanMember { id = s * 100 + 1, name = "member" + s, trophy = s * 100 + 3, warPoint = s * 100 + 4, level = s * 100 + 5, receiveTroop = s * 100 + 6, sendTroop = s * 100 + 7, avatar = s * 100 + 8, isNew = true, inWar = true }; }
    /// <summary>
    /// Clan(2).member[1] is Member(22), whose name is "member22". activityLog[1] is "left2".
    /// </summary>
    public static ClanInfor Clan(int s) { return new ClanInfor { id = s * 100 + 1, name = "clan" + s, owner = "owner" + s, ownerName = "ownerName" + s, numberMember = s * 100 + 5, maxMember = s * 100 + 6, trophy = s * 100 + 7, joinRule = s * 100 + 8, joinTrophy = s * 100 + 9, member = { Member(s * 10 + 1), Member(s * 10 + 2) }, status = "status" + s, activityLog = { "joined" + s, "left" + s } }; }
    public static ChatMsg Chat(int s) { return new ChatMsg { reqTime = Long(s, 1), userId = s * 100 + 2, screenName = "screen" + s, message = "msg" + s, type = s * 100 + 5, clanIcon = s * 100 + 6 }; }
    public static MsgLog Msg(int s) { return new MsgLog { id = s * 100 + 1, message = "message" + s, time = Long(s, 3) }; }
    /// <summary>
    /// replay and isWin are true so both bools are written. time is Long(s, 11), so
    /// Activity(15).time is Long(15, 11).
    /// </summary>
    public static ActivityLog Activity(int s) { return new ActivityLog { id = s * 100 + 1, oppId = s * 100 + 2, oppName = "opp" + s, clanName = "clan" + s, hero = { s * 100 + 5, s * 100 + 50 }, trophy = s * 100 + 6, silver = s * 100 + 7, hornor = s * 100 + 8, revenge = s * 100 + 9, type = s * 100 + 10, time = Long(s, 11), replay = true, aevent = s * 100 + 13, isWin = true, wanted = s * 100 + 15, wantedgold = s * 100 + 16 }; }
    /// <summary>
    /// lstItem holds longs, so Mail(18).lstItem[1] is Long(18, 50).
    /// </summary>
    public static UserMail Mail(int s) { return new UserMail { id = s * 100 + 1, title = "title" + s, description = "text" + s, dateCreated = Long(s, 4), lstItem = { Long(s, 5), Long(s, 50) }, received = s * 100 + 6 }; }

    public static object[] SocialGroup()
    {
        return new object[]
        {
            new ClanList { clan = { Clan(1), Clan(2) } }, Clan(3), Member(4), new ListClanMember { aMember = { Member(5), Member(6) } },
            new ChatHistory { aChat = { Chat(7), Chat(8) }, number = 909 }, Chat(10), new ListMsg { aMsg = { Msg(11), Msg(12) } }, Msg(13),
            new ListActivity { aLog = { Activity(14), Activity(15) } }, Activity(16), new ListUserMail { aUserMail = { Mail(17), Mail(18) } }, Mail(19),
        };
    }

    /// <summary>
    /// Top(4).stealTrophy is 4 * 100 + 6 = 406.
    /// </summary>
    public static TopBattle Top(int s) { return new TopBattle { userId = s * 100 + 1, screenname = "top" + s, rank = s * 100 + 3, level = s * 100 + 4, trophy = s * 100 + 5, stealTrophy = s * 100 + 6 }; }
    /// <summary>
    /// Users(7).aUser[1] is User(72), whose screenname is "screen72".
    /// </summary>
    public static ListUser Users(int s) { return new ListUser { aUser = { User(s * 10 + 1), User(s * 10 + 2) }, name = "users" + s }; }
    public static KingdomMember Subject(int s) { return new KingdomMember { userId = s * 100 + 1, username = "user" + s, screenname = "screen" + s, rankTrophy = s * 100 + 4, heroId = s * 100 + 5, point = s * 100 + 6, stealPoint = s * 100 + 7, rankGame = s * 100 + 8, level = s * 100 + 9, kingdom = "kingdom" + s }; }
    /// <summary>
    /// Subjects(11).aMember[1] is Subject(112), whose kingdom is "kingdom112".
    /// </summary>
    public static ListKingdomMember Subjects(int s) { return new ListKingdomMember { aMember = { Subject(s * 10 + 1), Subject(s * 10 + 2) } }; }
    public static DefenseLog Defense(int s) { return new DefenseLog { screenname = "raider" + s, silver = Long(s, 2), message = "raid" + s, time = Long(s, 4) }; }
    /// <summary>
    /// Tower(15).attacker[1] is Defense(152), whose message is "raid152".
    /// </summary>
    public static Tower Tower(int s) { return new Tower { id = s * 100 + 1, type = s * 100 + 2, username = "owner" + s, level = s * 100 + 4, silver = Long(s, 5), countdown = s * 100 + 6, attacker = { Defense(s * 10 + 1), Defense(s * 10 + 2) } }; }

    /// <summary>
    /// Kingdom's point and rank use literal numbers in the 900s, and its nested subjects start at
    /// seed 10.
    /// </summary>
    public static object[] RankingGroup()
    {
        return new object[]
        {
            new ListTopBattle { aTop10 = { Top(1), Top(2) }, aTop = { Top(3), Top(4) } }, Top(5), new ListTopUser { aTop = { Users(6), Users(7) } }, Users(8),
            new Kingdom { point = { 901, 902 }, rank = { 903, 904 }, member = { Subjects(10), Subjects(11) } }, Subjects(12), Subject(13),
            new ListTower { aTowr = { Tower(14), Tower(15) } }, Tower(16), Defense(17),
        };
    }

    /// <summary>
    /// Island(3).status is 305.
    /// </summary>
    public static UserIslandProto Island(int s) { return new UserIslandProto { id = s * 100 + 1, name = "island" + s, level = s * 100 + 3, avatar = s * 100 + 4, status = s * 100 + 5 }; }
    /// <summary>
    /// Event(5).aService is { 508, 580 }, which MapRoundTrip checks.
    /// </summary>
    public static EventProto Event(int s) { return new EventProto { id = s * 100 + 1, name = "event" + s, posId = s * 100 + 3, avatar = s * 100 + 4, level = s * 100 + 5, timeLeft = Long(s, 6), infor = "infor" + s, aService = { s * 100 + 8, s * 100 + 80 } }; }
    public static MapActivityProto MapActivity(int s) { return new MapActivityProto { type = s * 100 + 1, islandId = s * 100 + 2, name = "visit" + s, time = Long(s, 4), battleLog = Log(s) }; }
    public static BonusProto Bonus(int s) { return new BonusProto { title = "bonus" + s, aDetail = { Long(s, 2), Long(s, 20) } }; }
    /// <summary>
    /// aGate and aLog are single ListCommonVector messages, not lists. Citadel(18).aLog.aVector[1]
    /// is Vector(184), whose aString[1] is "w184".
    /// </summary>
    public static Citadel Citadel(int s) { return new Citadel { citadelId = s * 100 + 1, type = s * 100 + 2, numOfGate = s * 100 + 3, clanId = s * 100 + 4, timedef = Long(s, 5), clanName = "clan" + s, aGate = new ListCommonVector { aVector = { Vector(s * 10 + 1), Vector(s * 10 + 2) } }, aLog = new ListCommonVector { aVector = { Vector(s * 10 + 3), Vector(s * 10 + 4) } } }; }

    /// <summary>
    /// Index 0 is the UserMapProto built from literal numbers, and index 8 is the CitadelConfig
    /// holding Citadel(17) and Citadel(18).
    /// </summary>
    public static object[] MapGroup()
    {
        return new object[]
        {
            new UserMapProto { piece = 101, aGift = { 102, 120 }, aIsland = { Island(2), Island(3) }, aEvent = { Event(4), Event(5) } }, Island(6), Event(7),
            new ListMapActivityProto { aActivity = { MapActivity(8), MapActivity(9) } }, MapActivity(10),
            new ListBonusProto { title = "bonuses", aBonus = { Bonus(11), Bonus(12) } }, Bonus(13),
            new ListCommonVector { aVector = { Vector(14), Vector(15) } },
            new CitadelConfig { aLong = { Long(16, 1), Long(16, 10) }, aStr = { "gate", "wall" }, aCitadel = { Citadel(17), Citadel(18) } }, Citadel(19),
        };
    }

    /// <summary>
    /// The iterator is lazy and calls every group method again on each enumeration, so two passes
    /// produce different object instances with the same values.
    /// </summary>
    public static IEnumerable<object> All()
    {
        foreach (var group in new[] { BattleGroup(), PlayerGroup(), LoginGroup(), SocialGroup(), RankingGroup(), MapGroup() })
            foreach (var sample in group)
                yield return sample;
    }

    /// <summary>
    /// Takes the abstract TypeModel, so the same helper serves PbMethodSerializer and
    /// RuntimeTypeModel.
    /// </summary>
    public static byte[] Encode(global::ProtoBuf.Meta.TypeModel model, object message)
    {
        var stream = new MemoryStream();
        model.Serialize(stream, message);
        // ToArray copies only the bytes written, not the stream's spare capacity.
        return stream.ToArray();
    }

    /// <summary>
    /// Passing null as the instance makes the model create a new object of the given type to read
    /// into.
    /// </summary>
    public static object Decode(global::ProtoBuf.Meta.TypeModel model, byte[] bytes, System.Type type)
    {
        return model.Deserialize(new MemoryStream(bytes), null, type);
    }
}
