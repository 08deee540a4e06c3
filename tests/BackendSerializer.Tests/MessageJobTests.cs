/*
 * Round-trips the payload message classes through Wire in groups, plus the four enums on their
 * own. Builders give nested records distinct, non-default values, so a field that is dropped or
 * swapped in serialization shows as a mismatch. The last two tests check that unknown field
 * numbers survive a read and write unchanged, and that Wire.Model.DeepClone copies each nested
 * object instead of sharing it.
 */
using System.Collections.Generic;
using caravan.protobuf.messages;
using Xunit;

// One test a job: each message is written, read back as its type and compared field by field.
public class MessageJobTests
{
    /// <summary>
    /// userId 9000000001 is above the int maximum of 2147483647, so it only comes back equal if all
    /// 64 bits of the long are carried.
    /// </summary>
    static UserMetaData User() =>
        new UserMetaData { userId = 9000000001L, token = "tok", fbId = "fb1", fbToken = "fbt", restore = 2 };

    /// <summary>
    /// start shifts every field by a different amount, so no two fields share a value and a swap
    /// between them is caught; Inventory(20) gives coins 21 up to unlimitedLife 33 and lifeTime
    /// "lt20".
    /// </summary>
    static InventoryMetaData Inventory(int start) => new InventoryMetaData
    {
        coins = start + 1, hammer = start + 2, anvil = start + 3, boxingGlove = start + 4, rocket = start + 5,
        bomb = start + 6, discoBall = start + 7, extra5Moves = start + 8, shuffle = start + 9, userType = start + 10,
        stars = start + 11, life = start + 12, lifeTime = "lt" + start, unlimitedLife = start + 13,
    };

    /// <summary>
    /// Builds new element objects on each call, so the sync messages that AddRange it share no
    /// entries with one another.
    /// </summary>
    static List<UserLevelProgressMetaData> Progress() => new List<UserLevelProgressMetaData>
    {
        new UserLevelProgressMetaData { levelNo = 1, score = 1500, stars = 3 },
        new UserLevelProgressMetaData { levelNo = 2, score = 700, stars = 1 },
    };

    /// <summary>
    /// Fresh on each call, so the Cl responses and the clone test never share member objects;
    /// enterDate values above the int range exercise the long field.
    /// </summary>
    static ClLeaderboard Leaderboard() => new ClLeaderboard
    {
        groupId = 12,
        members =
        {
            new ClMember { id = "m1", nickname = "ann", score = 40, enterDate = 1700000000001L },
            new ClMember { id = "m2", nickname = "bob", score = 30, enterDate = 1700000000002L },
        },
    };

    [Fact]
    public void LoginAndAccountLinkingMessagesRoundTrip()
    {
        // Both responses nest their own UserMetaData from User(), covering a long inside a nested
        // message.
        Wire.AssertRoundTrips(
            new LoginMessage { autoLoginId = "auto-1" },
            new LoginResponseMessage { user = User(), serverTime = 1700000000000L },
            new FacebookConnectMessage { fbToken = "fb-token", autoLoginId = "auto-2" },
            new FacebookConnectResponseMessage { user = User(), newFBUser = 1 },
            new LinkDeviceGenerateTicketResponseMessage { linkTicket = "ticket-1" },
            new LinkDeviceLoginMessage { linkTicket = "ticket-2" },
            new LinkDeviceLoginResponseMessage { result = "linked" },
            new PingResponseMessage { serverTime = 1700000000003L, syncId = 4, lastDeviceId = "dev-9", command = 2 });
    }

    [Fact]
    public void ProgressInventoryAndChestSyncMessagesRoundTrip()
    {
        var chests = new ChestMetaData { toonChest = 5 };
        // Inventory offsets 0, 20, 40 and 60 keep the four inventories apart, so inventory and
        // deltaInventory read into each other's place would not compare equal.
        var full = new SyncFullMessage { inventory = Inventory(0), chests = chests };
        full.levelProgress.AddRange(Progress());
        var fullResponse = new SyncFullResponseMessage
        {
            inventory = Inventory(20), chests = new ChestMetaData { toonChest = 6 }, starChestTime = 3600L,
            deltaInventory = Inventory(40), serverTime = 1700000000004L,
        };
        fullResponse.levelProgress.AddRange(Progress());
        var level = new SyncLevelMessage();
        level.progress.AddRange(Progress());

        Wire.AssertRoundTrips(
            level,
            new SyncInventoryMessage { inventory = Inventory(60) },
            new SyncInventoryResponseMessage { unlimitedLife = 1, serverTime = 1700000000005L },
            full,
            fullResponse,
            new SyncChestMessage { chests = new ChestMetaData { toonChest = 7 } },
            new GetStarChestResponseMessage { time = 7200L },
            new MarkStarChestResponseMessage { result = 1 },
            new SyncStarChestResponseMessage { time = 10800L, success = 1, availableTime = 14400L });
    }

    [Fact]
    public void LeaderboardAndFriendsMessagesRoundTrip()
    {
        // Collection initializers such as leaderboard = { ... } add to the list the message
        // already created rather than assigning a new one.
        Wire.AssertRoundTrips(
            new GetPlayersLeaderboardResponseMessage
            {
                leaderboard =
                {
                    new PlayersLeaderboardEntry
                    {
                        score = 980, clScore = 55, nickname = "top", teamId = 31, teamBadge = "b7", teamName = "reds",
                        updateTime = 1700000000006L, userId = 9000000002L,
                    },
                },
            },
            new GetFacebookLeaderboardMessage { facebookIdList = { "f1", "f2" } },
            new GetFacebookLeaderboardResponseMessage
            {
                leaderboard =
                {
                    new FacebookLeaderboardEntry
                    {
                        facebookId = "f3", level = 88, teamId = 32, badge = "b8", score = 640, teamName = "blues",
                        nickname = "kit", clScore = 21,
                    },
                },
            },
            new GetFriendsScoresMessage { levelNo = 14, friends = { "f4", "f5" } },
            new GetFriendsScoresResponseMessage { scores = { new FriendScore { facebookId = "f6", score = 410 } } },
            new FriendsLatestLevelsMessage { fbIdList = { "f7", "f8" } },
            new FriendsLatestLevelsResponseMessage
            {
                latestLevels = { new FriendScore { facebookId = "f9", score = 77 }, new FriendScore { facebookId = "f10", score = 78 } },
            },
            new LifeSentMessage { facebookIds = { "f11", "f12" }, name = "ann", typeOfReq = 2, fromId = "f13" });
    }

    [Fact]
    public void TeamMessagesRoundTrip()
    {
        // isClosed is set to true because false is the bool default, which a field that was never
        // written would also read back.
        Wire.AssertRoundTrips(
            new GetTeamInfoMessage { teamId = 33 },
            new GetTeamInfoResponseMessage
            {
                teamInfo = new TeamInfo
                {
                    id = 33, manager = 101, helpCount = 15, helpWeek = 6, name = "greens", count = 24, badge = "b9",
                    description = "daily players", isClosed = true, level = 40,
                },
                teamMembers =
                {
                    new TeamMemberInfo { nick = "lee", maxLevelReached = 120, helpWeek = 3, helpCount = 9, Id = 101, clScore = 12 },
                    new TeamMemberInfo { nick = "max", maxLevelReached = 95, helpWeek = 1, helpCount = 2, Id = 102, clScore = 8 },
                },
            },
            new GetTeamLeaderboardResponseMessage
            {
                teamList = { new TeamLeaderboardEntryData { id = 34, name = "golds", count = 18, badge = "b10", score = 5000, order = 1 } },
            });
    }

    [Fact]
    public void CompetitionMessagesRoundTrip()
    {
        // Enum fields use nonzero members, Rejoin (1) and NOGROUP (2), because the zero members
        // Join and SUCCESS are what an unread field holds anyway.
        Wire.AssertRoundTrips(
            new ClJoinMessage { ClId = 501, nickname = "ann" },
            new ClJoinResponseMessage { status = ClJoinStatusType.Rejoin, leaderboard = Leaderboard() },
            new ClStatusMessage { maxLevel = 60, groupId = 12 },
            new ClStatusResponseMessage
            {
                status = ClStatusType.NOGROUP, ClId = 502, duration = 86400L, leaderboard = Leaderboard(),
                levels = "1,2,3", rewards = "coins:50",
            },
            new ClClaimMessage { ClId = 503 },
            new ClClaimResponseMessage { success = 1 },
            new ClGetLeaderboardMessage { groupId = 13 },
            new ClGetLeaderboardResponseMessage { leaderboard = Leaderboard() },
            new ClSyncLevelMessage { index = 2, levelId = 61, ClId = 504 },
            new ClSyncLevelResponseMessage { leaderboard = Leaderboard() },
            new ClUserScoresMessage { idList = { 9000000003L, 5L } },
            new ClUserScoresResponseMessage { member = { new ClMember { id = "m3", nickname = "cid", score = 20, enterDate = 1700000000007L } } });
    }

    [Fact]
    public void PaymentAndRemoteSaleMessagesRoundTrip()
    {
        Wire.AssertRoundTrips(
            new ValidatePaymentMessage { store = 2, message = "buy", receipt = "rcpt", transactionId = "tx-1" },
            new ValidatePaymentResponseMessage { result = 1, receipt = "rcpt2", replySignature = "sig", products = "pack1", adviceConsume = 1 },
            new RemoteSaleData
            {
                version = 3,
                purchases = { new RemotePurchase { Name = "pack1", Amount = 499, Count = 2 } },
                coins = { new RemoteCoins { Package = "coins1", No = 1, Amount = 1000, LifeTime = 48 } },
            });
    }

    [Fact]
    public void ServerInfoClientAssetAndEventMessagesRoundTrip()
    {
        // The five ClientInfo ints are all distinct (110, 500, 101, 102, 103), so the three
        // forceMin fields cannot trade places unnoticed.
        Wire.AssertRoundTrips(
            new GetServerInfoResponseMessage
            {
                clientInfo = new ClientInfo { clientVersion = 110, maxLevel = 500, forceMinAndroidVersion = 101, forceMinIOSVersion = 102, forceMinAmazonVersion = 103 },
                serverVersion = "2.4.1",
            },
            new GetClientAssetsResponseMessage
            {
                assets = { new ClientAssetMetaData { name = "atlas", url = "assets/atlas.bin", meta = "v2" } },
                serverTime = 1700000000008L,
            },
            new GetEventsResponseMessage
            {
                events =
                {
                    new EventData { id = 9000000004L, type = 3, duration = 172800L, minLevel = 10, maxLevel = 200, filter = 4, data = "{}", version = 5 },
                    new EventData { id = 9000000005L, type = 4, duration = 3600L, minLevel = 1, maxLevel = 20, filter = 1, data = "x", version = 1 },
                },
            });
    }

    [Fact]
    public void SupportTicketRoundTrips()
    {
        // logFile mixes low bytes with 254 and 255, so the array is checked at both ends of the
        // byte range.
        Wire.AssertRoundTrips(new SendTicketMessage
        {
            subject = "crash", body = "it stopped", language = "en", device = "phone", logFile = new byte[] { 1, 2, 254, 255 },
            platform = "android", email = "a@b.c", lastUnlockedLevel = "77", coins = 1200, version = "1.9", name = "ann",
            device_id = "dev-3", paid_user = 1, team_id = 35, team_name = "teals", nick_name = "annie",
        });
    }

    [Fact]
    public void BareEnumValuesRoundTrip()
    {
        // Bare enum values outside any message; LOGIN_RESPONSE is the alias of
        // GetPlayerAchievementsResult (45), so it comes back equal under either name.
        Wire.AssertRoundTrips(MessageTypes.LOGIN_RESPONSE, ResultCodes.INVALID_LOGIN, ClJoinStatusType.Full, ClStatusType.NOUSER);
    }

    [Fact]
    public void UnknownFieldsAreKeptAndWrittenBack()
    {
        // LoginMessage: 0A 02 'i' 'd' autoLoginId | 48 2A field 9 varint 42 | 52 01 'z' field 10 string: 9 and 10 are unknown
        var bytes = new byte[] { 0x0A, 0x02, 0x69, 0x64, 0x48, 0x2A, 0x52, 0x01, 0x7A };
        // LoginMessage has no member for fields 9 and 10, so the Extensible base keeps their
        // bytes; the identical nine-byte output requires them written back after autoLoginId in
        // the order they were read.
        var login = Wire.Read<LoginMessage>(bytes);
        Assert.Equal("id", login.autoLoginId);
        Assert.Equal(bytes, Wire.Write(login));
    }

    [Fact]
    public void DeepCloneGivesAnEqualSeparateCopy()
    {
        var original = new ClJoinResponseMessage { status = ClJoinStatusType.Full, leaderboard = Leaderboard() };
        // DeepClone returns object, hence the cast back to the message type.
        var copy = (ClJoinResponseMessage)Wire.Model.DeepClone(original);

        Wire.AssertSameFields(original, copy, "clone");
        Assert.NotSame(original, copy);
        Assert.NotSame(original.leaderboard, copy.leaderboard);
        Assert.NotSame(original.leaderboard.members[0], copy.leaderboard.members[0]);
        // Setting the copy's first score to 99 while the source object still reads 40 shows the
        // member objects are not shared.
        copy.leaderboard.members[0].score = 99;
        Assert.Equal(40, original.leaderboard.members[0].score);
    }
}
