/*
 * Declares data-only message classes and enums that are serialized with protobuf-net. A Request or
 * Response envelope carries a list of GenericMessage entries, each tagging a byte-array payload
 * with a MessageTypes value, an id and a ResultCodes value, next to sync id and device fields. The
 * other classes hold no logic and connect only by containment, such as ClLeaderboard inside four
 * Cl responses or InventoryMetaData and ChestMetaData inside the sync messages. Each class derives
 * from ProtoBuf.Extensible, so fields a reader has no member for are kept and written back.
 */
using System.Collections.Generic;

namespace caravan.protobuf.messages
{
    /// <summary>
    /// Nested in SyncChestMessage, SyncFullMessage and SyncFullResponseMessage, so a field added
    /// here changes all three; toonChest stays 0 wherever it is not set.
    /// </summary>
    public class ChestMetaData : ProtoBuf.Extensible
    {
        public int toonChest;
    }

    public class ClClaimMessage : ProtoBuf.Extensible
    {
        public int ClId;
    }

    public class ClClaimResponseMessage : ProtoBuf.Extensible
    {
        public int success;
    }

    public class ClGetLeaderboardMessage : ProtoBuf.Extensible
    {
        public int groupId;
    }

    public class ClGetLeaderboardResponseMessage : ProtoBuf.Extensible
    {
        public ClLeaderboard leaderboard;
    }

    public class ClientAssetMetaData : ProtoBuf.Extensible
    {
        public string name = "";
        public string url = "";
        public string meta = "";
    }

    /// <summary>
    /// Nested in GetServerInfoResponseMessage; the minimum versions are three separate ints, one
    /// per platform, so a version check has to read the field for the platform it runs on.
    /// </summary>
    public class ClientInfo : ProtoBuf.Extensible
    {
        public int clientVersion;
        public int maxLevel;
        public int forceMinAndroidVersion;
        public int forceMinIOSVersion;
        public int forceMinAmazonVersion;
    }

    public class ClJoinMessage : ProtoBuf.Extensible
    {
        public int ClId;
        public string nickname = "";
    }

    /// <summary>
    /// A new instance reports status Join, because Join is the 0 member of ClJoinStatusType;
    /// leaderboard stays null until it is assigned or read.
    /// </summary>
    public class ClJoinResponseMessage : ProtoBuf.Extensible
    {
        public ClJoinStatusType status;
        public ClLeaderboard leaderboard;
    }

    /// <summary>
    /// Shared by ClJoinResponseMessage, ClStatusResponseMessage, ClGetLeaderboardResponseMessage
    /// and ClSyncLevelResponseMessage. members exists from construction, which collection
    /// initializers such as members = { ... } rely on: they call Add on the existing list and would
    /// throw NullReferenceException on a null one.
    /// </summary>
    public class ClLeaderboard : ProtoBuf.Extensible
    {
        public int groupId;
        public List<ClMember> members = new List<ClMember>();
    }

    /// <summary>
    /// id is a string here while ClUserScoresMessage.idList holds longs, so relating a returned
    /// member to a requested id takes a conversion; id and nickname start null.
    /// </summary>
    public class ClMember : ProtoBuf.Extensible
    {
        public string id;
        public string nickname;
        public int score;
        public long enterDate;
    }

    public class ClStatusMessage : ProtoBuf.Extensible
    {
        public int maxLevel;
        public int groupId;
    }

    /// <summary>
    /// status starts at SUCCESS, the 0 member of ClStatusType, so an instance whose status was
    /// never set reads as success; levels and rewards are single strings whose inner structure is
    /// up to the code that writes and reads them.
    /// </summary>
    public class ClStatusResponseMessage : ProtoBuf.Extensible
    {
        public ClStatusType status;
        public int ClId;
        public long duration;
        public ClLeaderboard leaderboard;
        public string levels = "";
        public string rewards = "";
    }

    public class ClSyncLevelMessage : ProtoBuf.Extensible
    {
        public int index;
        public int levelId;
        public int ClId;
    }

    public class ClSyncLevelResponseMessage : ProtoBuf.Extensible
    {
        public ClLeaderboard leaderboard;
    }

    /// <summary>
    /// Ids are longs here; the matching response returns ClMember entries in a list named member,
    /// and their ids are strings.
    /// </summary>
    public class ClUserScoresMessage : ProtoBuf.Extensible
    {
        public List<long> idList = new List<long>();
    }

    public class ClUserScoresResponseMessage : ProtoBuf.Extensible
    {
        public List<ClMember> member = new List<ClMember>();
    }

    /// <summary>
    /// Element of GetEventsResponseMessage.events; id and duration are longs, nothing here keeps
    /// minLevel below maxLevel, and data is a plain string this type does not interpret.
    /// </summary>
    public class EventData : ProtoBuf.Extensible
    {
        public long id;
        public int type;
        public long duration;
        public int minLevel;
        public int maxLevel;
        public int filter;
        public string data;
        public int version;
    }

    public class FacebookConnectMessage : ProtoBuf.Extensible
    {
        public string fbToken;
        public string autoLoginId = "";
    }

    public class FacebookConnectResponseMessage : ProtoBuf.Extensible
    {
        public UserMetaData user;
        public int newFBUser;
    }

    /// <summary>
    /// Element of GetFacebookLeaderboardResponseMessage.leaderboard; each entry carries its own
    /// facebookId, so entries can be matched to the requested ids by value. teamName and nickname
    /// start empty, facebookId and badge start null.
    /// </summary>
    public class FacebookLeaderboardEntry : ProtoBuf.Extensible
    {
        public string facebookId;
        public int level;
        public int teamId;
        public string badge;
        public int score;
        public string teamName = "";
        public string nickname = "";
        public int clScore;
    }

    /// <summary>
    /// Reused by GetFriendsScoresResponseMessage.scores and
    /// FriendsLatestLevelsResponseMessage.latestLevels, so a change here alters both responses.
    /// </summary>
    public class FriendScore : ProtoBuf.Extensible
    {
        public string facebookId = "";
        public int score;
    }

    public class FriendsLatestLevelsMessage : ProtoBuf.Extensible
    {
        public List<string> fbIdList = new List<string>();
    }

    public class FriendsLatestLevelsResponseMessage : ProtoBuf.Extensible
    {
        public List<FriendScore> latestLevels = new List<FriendScore>();
    }

    /// <summary>
    /// One entry of Request.messages or Response.messages, with its own resultCode apart from the
    /// envelope's. The envelope tests expect type, data, id and resultCode as fields 1 to 4, e.g.
    /// type LOGIN_REQUEST (2) as 08 02 and id 300 as 18 AC 02.
    /// </summary>
    public class GenericMessage : ProtoBuf.Extensible
    {
        public MessageTypes type;
        /// <summary>
        /// The bytes are carried as they are; nothing in this type ties their layout to type, and
        /// data stays null until set.
        /// </summary>
        public byte[] data;
        public int id;
        public ResultCodes resultCode;
    }

    public class GetClientAssetsResponseMessage : ProtoBuf.Extensible
    {
        public List<ClientAssetMetaData> assets = new List<ClientAssetMetaData>();
        public long serverTime;
    }

    public class GetEventsResponseMessage : ProtoBuf.Extensible
    {
        public List<EventData> events = new List<EventData>();
    }

    public class GetFacebookLeaderboardMessage : ProtoBuf.Extensible
    {
        public List<string> facebookIdList = new List<string>();
    }

    public class GetFacebookLeaderboardResponseMessage : ProtoBuf.Extensible
    {
        public List<FacebookLeaderboardEntry> leaderboard = new List<FacebookLeaderboardEntry>();
    }

    public class GetFriendsScoresMessage : ProtoBuf.Extensible
    {
        public int levelNo;
        public List<string> friends = new List<string>();
    }

    public class GetFriendsScoresResponseMessage : ProtoBuf.Extensible
    {
        public List<FriendScore> scores = new List<FriendScore>();
    }

    public class GetPlayersLeaderboardResponseMessage : ProtoBuf.Extensible
    {
        public List<PlayersLeaderboardEntry> leaderboard = new List<PlayersLeaderboardEntry>();
    }

    public class GetServerInfoResponseMessage : ProtoBuf.Extensible
    {
        public ClientInfo clientInfo;
        public string serverVersion;
    }

    public class GetStarChestResponseMessage : ProtoBuf.Extensible
    {
        public long time;
    }

    public class GetTeamInfoMessage : ProtoBuf.Extensible
    {
        public int teamId;
    }

    public class GetTeamInfoResponseMessage : ProtoBuf.Extensible
    {
        public TeamInfo teamInfo;
        public List<TeamMemberInfo> teamMembers = new List<TeamMemberInfo>();
    }

    public class GetTeamLeaderboardResponseMessage : ProtoBuf.Extensible
    {
        public List<TeamLeaderboardEntryData> teamList = new List<TeamLeaderboardEntryData>();
    }

    /// <summary>
    /// Used as inventory in SyncInventoryMessage, SyncFullMessage and SyncFullResponseMessage, and
    /// as deltaInventory in the last; every field is an int except lifeTime, a string that starts
    /// empty.
    /// </summary>
    public class InventoryMetaData : ProtoBuf.Extensible
    {
        public int coins;
        public int hammer;
        public int anvil;
        public int boxingGlove;
        public int rocket;
        public int bomb;
        public int discoBall;
        public int extra5Moves;
        public int shuffle;
        public int userType;
        public int stars;
        public int life;
        public string lifeTime = "";
        public int unlimitedLife;
    }

    public class LifeSentMessage : ProtoBuf.Extensible
    {
        public List<string> facebookIds = new List<string>();
        public string name;
        public int typeOfReq;
        public string fromId;
    }

    /// <summary>
    /// linkTicket is a string that LinkDeviceLoginMessage carries under the same field name, and
    /// LinkDeviceLoginResponseMessage answers with a string result rather than a numeric code.
    /// </summary>
    public class LinkDeviceGenerateTicketResponseMessage : ProtoBuf.Extensible
    {
        public string linkTicket;
    }

    public class LinkDeviceLoginMessage : ProtoBuf.Extensible
    {
        public string linkTicket;
    }

    public class LinkDeviceLoginResponseMessage : ProtoBuf.Extensible
    {
        public string result;
    }

    public class LoginMessage : ProtoBuf.Extensible
    {
        public string autoLoginId;
    }

    public class LoginResponseMessage : ProtoBuf.Extensible
    {
        public UserMetaData user;
        public long serverTime;
    }

    public class MarkStarChestResponseMessage : ProtoBuf.Extensible
    {
        public int result;
    }

    /// <summary>
    /// syncId and lastDeviceId share names and types with the fields of Response; command is a
    /// plain int whose values are not limited here.
    /// </summary>
    public class PingResponseMessage : ProtoBuf.Extensible
    {
        public long serverTime;
        public int syncId;
        public string lastDeviceId = "";
        public int command;
    }

    public class PlayersLeaderboardEntry : ProtoBuf.Extensible
    {
        public int score;
        public int clScore;
        public string nickname;
        public int teamId;
        public string teamBadge;
        public string teamName;
        public long updateTime;
        public long userId;
    }

    public class RemoteCoins : ProtoBuf.Extensible
    {
        public string Package;
        public int No;
        public int Amount;
        public int LifeTime;
    }

    public class RemotePurchase : ProtoBuf.Extensible
    {
        public string Name;
        public int Amount;
        public int Count;
    }

    /// <summary>
    /// Holds a version int and two lists, purchases of RemotePurchase and coins of RemoteCoins; no
    /// other message here contains it, so it is serialized as a payload on its own.
    /// </summary>
    public class RemoteSaleData : ProtoBuf.Extensible
    {
        public int version;
        public List<RemotePurchase> purchases = new List<RemotePurchase>();
        public List<RemoteCoins> coins = new List<RemoteCoins>();
    }

    /// <summary>
    /// Top-level batch envelope. The envelope tests expect user, messages, syncId, deviceId and
    /// versionNo as fields 1 to 5, each GenericMessage written as its own field 2 entry (12 0A for
    /// a 10-byte entry) in list order, so two entries repeat field 2 twice.
    /// </summary>
    public class Request : ProtoBuf.Extensible
    {
        public UserMetaData user;
        public List<GenericMessage> messages = new List<GenericMessage>();
        public int syncId;
        public string deviceId = "";
        public int versionNo;
    }

    /// <summary>
    /// resultCode is field 1 and describes the whole batch apart from each entry's own code; a new
    /// Response starts at SUCCESS, the 0 value. syncId and lastDeviceId follow as fields 3 and 4.
    /// </summary>
    public class Response : ProtoBuf.Extensible
    {
        public ResultCodes resultCode;
        public List<GenericMessage> messages = new List<GenericMessage>();
        public int syncId;
        public string lastDeviceId = "";
    }

    /// <summary>
    /// logFile is raw bytes and the only byte[] besides GenericMessage.data; coins, paid_user and
    /// team_id are ints, and every other field is a string that starts empty.
    /// </summary>
    public class SendTicketMessage : ProtoBuf.Extensible
    {
        public string subject = "";
        public string body = "";
        public string language = "";
        public string device = "";
        public byte[] logFile;
        public string platform = "";
        public string email = "";
        public string lastUnlockedLevel = "";
        public int coins;
        public string version = "";
        public string name = "";
        public string device_id = "";
        public int paid_user;
        public int team_id;
        public string team_name = "";
        public string nick_name = "";
    }

    public class SyncChestMessage : ProtoBuf.Extensible
    {
        public ChestMetaData chests;
    }

    /// <summary>
    /// Carries level progress, an InventoryMetaData and a ChestMetaData; the response adds
    /// starChestTime, a second InventoryMetaData named deltaInventory, and serverTime.
    /// </summary>
    public class SyncFullMessage : ProtoBuf.Extensible
    {
        public List<UserLevelProgressMetaData> levelProgress = new List<UserLevelProgressMetaData>();
        public InventoryMetaData inventory;
        public ChestMetaData chests;
    }

    public class SyncFullResponseMessage : ProtoBuf.Extensible
    {
        public List<UserLevelProgressMetaData> levelProgress = new List<UserLevelProgressMetaData>();
        public InventoryMetaData inventory;
        public ChestMetaData chests;
        public long starChestTime;
        public InventoryMetaData deltaInventory;
        public long serverTime;
    }

    public class SyncInventoryMessage : ProtoBuf.Extensible
    {
        public InventoryMetaData inventory;
    }

    public class SyncInventoryResponseMessage : ProtoBuf.Extensible
    {
        public int unlimitedLife;
        public long serverTime;
    }

    public class SyncLevelMessage : ProtoBuf.Extensible
    {
        public List<UserLevelProgressMetaData> progress = new List<UserLevelProgressMetaData>();
    }

    public class SyncStarChestResponseMessage : ProtoBuf.Extensible
    {
        public long time;
        public int success;
        public long availableTime;
    }

    /// <summary>
    /// isClosed is the only bool field in this namespace; manager is an int, the same type as
    /// TeamMemberInfo.Id.
    /// </summary>
    public class TeamInfo : ProtoBuf.Extensible
    {
        public int id;
        public int manager;
        public int helpCount;
        public int helpWeek;
        public string name;
        public int count;
        public string badge;
        public string description;
        public bool isClosed;
        public int level;
    }

    public class TeamLeaderboardEntryData : ProtoBuf.Extensible
    {
        public int id;
        public string name;
        public int count;
        public string badge;
        public int score;
        public int order;
    }

    public class TeamMemberInfo : ProtoBuf.Extensible
    {
        public string nick;
        public int maxLevelReached;
        public int helpWeek;
        public int helpCount;
        public int Id;
        public int clScore;
    }

    public class UserLevelProgressMetaData : ProtoBuf.Extensible
    {
        public int levelNo;
        public int score;
        public int stars;
    }

    /// <summary>
    /// The envelope tests expect userId, token, fbId, fbToken and restore as fields 1 to 5; userId
    /// is a varint, so 150 is written as 96 01 (0x16 + 1 × 128).
    /// </summary>
    public class UserMetaData : ProtoBuf.Extensible
    {
        public long userId;
        public string token = "";
        public string fbId = "";
        public string fbToken = "";
        public int restore;
    }

    public class ValidatePaymentMessage : ProtoBuf.Extensible
    {
        public int store;
        public string message;
        public string receipt;
        public string transactionId;
    }

    public class ValidatePaymentResponseMessage : ProtoBuf.Extensible
    {
        public int result;
        public string receipt;
        public string replySignature;
        public string products = "";
        public int adviceConsume;
    }

    /// <summary>
    /// Values 0 to 58 are declared once under the first names; the upper-case names that follow map
    /// one to one, in the same order, onto those values, so LOGIN_REQUEST equals GetTopPlayers (2).
    /// Aliases compare equal and serialize identically, a switch cannot use two names of one value
    /// as separate cases, and ToString may return either name.
    /// </summary>
    public enum MessageTypes
    {
        Ping = 0,
        Auth = 1,
        GetTopPlayers = 2,
        GetTopPlayersResult = 3,
        GetAvatars = 4,
        GetAvatarsResult = 5,
        GetClanMemberships = 6,
        GetClanMembershipsResult = 7,
        ClanCreate = 8,
        ClanCreateResult = 9,
        GetClanByUser = 10,
        GetClanByUserResult = 11,
        LoadClan = 12,
        LoadClanResult = 13,
        UpdateClanStarshipLevel = 14,
        UpdateClanStarshipLevelResult = 15,
        GetShopItems = 16,
        GetShopItemsResult = 17,
        UpdateShopState = 18,
        UpdateShopStateResult = 19,
        GetUserStarshipModules = 20,
        GetUserStarshipModulesResult = 21,
        StartUserModuleUpgrade = 22,
        StartUserModuleUpgradeResult = 23,
        OpenChest = 24,
        OpenChestResult = 25,
        GetUserChests = 26,
        GetUserChestsResult = 27,
        AddUserChest = 28,
        AddUserChestResult = 29,
        UserEquipmentOperation = 30,
        UserEquipmentOperationResult = 31,
        AddRemoteCoins = 32,
        AddRemoteCoinsResult = 33,
        AddEquipment = 34,
        AddEquipmentResult = 35,
        RemoveEquipment = 36,
        RemoveEquipmentResult = 37,
        GetUserProfile = 38,
        GetUserProfileResult = 39,
        GetWeskaSettings = 40,
        GetWeskaSettingsResult = 41,
        UpdateWeskaSettings = 42,
        UpdateWeskaSettingsResult = 43,
        GetPlayerAchievements = 44,
        GetPlayerAchievementsResult = 45,
        UnlockAchievement = 46,
        UnlockAchievementResult = 47,
        SubmitMissionScore = 48,
        SubmitMissionScoreResult = 49,
        GetMissionMapProgress = 50,
        GetMissionMapProgressResult = 51,
        LuckyWheelSpin = 52,
        LuckyWheelSpinResult = 53,
        GetMemberships = 54,
        GetMembershipsResult = 55,
        ExtendMembership = 56,
        ExtendMembershipResult = 57,
        /// <summary>
        /// False is an ordinary member name with value 58, not the bool literal false.
        /// </summary>
        False = 58,
        /// <summary>
        /// Each alias refers to a member above rather than to a number, so it moves with that
        /// member if its value changes.
        /// </summary>
        PING_REQUEST = Ping,
        GET_SERVER_TIME_REQUEST = Auth,
        LOGIN_REQUEST = GetTopPlayers,
        LOGIN_CHECKTOKEN_REQUEST = GetTopPlayersResult,
        LOGIN_RESET_REQUEST = GetAvatars,
        LOGOUT_REQUEST = GetAvatarsResult,
        REGISTER_REQUEST = GetClanMemberships,
        GET_FILE_CHUNK_REQUEST = GetClanMembershipsResult,
        GET_REMOTE_PLAYER_PROFILE_REQUEST = ClanCreate,
        GET_LOCAL_USER_PROFILE_REQUEST = ClanCreateResult,
        GET_CLIENT_ASSETS_REQUEST = GetClanByUser,
        BUY_PACK_REQUEST = GetClanByUserResult,
        BUY_BUNDLE_REQUEST = LoadClan,
        BUY_CARDS_REQUEST = LoadClanResult,
        CHANGE_AVATAR_REQUEST = UpdateClanStarshipLevel,
        CREATE_FRIENDLY_ROOM_REQUEST = UpdateClanStarshipLevelResult,
        JOIN_FRIENDLY_ROOM_REQUEST = GetShopItems,
        COIN_PURCHASE_REQUEST = GetShopItemsResult,
        GET_FRIENDS_REQUEST = UpdateShopState,
        GET_LARGE_FRIEND_PROFILE_REQUESTI = UpdateShopStateResult,
        ADD_FRIEND_REQUEST = GetUserStarshipModules,
        SOCIAL_ACCEPT_REQUEST = GetUserStarshipModulesResult,
        REMOVE_FRIEND_REQUEST = StartUserModuleUpgrade,
        UPDATE_FRIENDS_REQUEST = StartUserModuleUpgradeResult,
        ENTER_QUEUE_REQUEST = OpenChest,
        SET_DECK_REQUEST = OpenChestResult,
        CARD_UPGRADE_REQUEST = GetUserChests,
        MAKE_QUOTE_REQUEST = GetUserChestsResult,
        EXECUTE_QUOTE_REQUEST = AddUserChest,
        GET_EVENTS_REQUEST = AddUserChestResult,
        BUY_ITEM_REQUEST = UserEquipmentOperation,
        GET_TIPS_REQUEST = UserEquipmentOperationResult,
        GET_COINS_SHOP_DISPLAY_INFO_REQUEST = AddRemoteCoins,
        CLEAR_CARD_UPGRADE_REQUEST = AddRemoteCoinsResult,
        RESET_DAILY_REQUEST = AddEquipment,
        CLAIM_DAILY_REWARD_REQUEST = AddEquipmentResult,
        GET_LEADERBOARD_PLACEMENTS_REQUEST = RemoveEquipment,
        GET_LEADERBOARD_SECTION_USERS_REQUEST = RemoveEquipmentResult,
        SET_LOCALE_REQUEST = GetUserProfile,
        SOCIAL_REJECT_REQUEST = GetUserProfileResult,
        GET_EXCHANGE_PLACEMENTS_REQUEST = GetWeskaSettings,
        AIR_1000_CODE_REQUEST = GetWeskaSettingsResult,
        VIP_DOUBLER_REQUEST = UpdateWeskaSettings,
        DOUBLER_STATE_UPDATE_REQUEST = UpdateWeskaSettingsResult,
        CONSUME_ITEM_REQUEST = GetPlayerAchievements,
        LOGIN_RESPONSE = GetPlayerAchievementsResult,
        GET_CLIENT_ASSETS_RESPONSE = UnlockAchievement,
        GET_FILE_CHUNK_RESPONSE = UnlockAchievementResult,
        GET_REMOTE_PLAYER_PROFILE_RESPONSE = SubmitMissionScore,
        COIN_PURCHASE_RESPONSE = SubmitMissionScoreResult,
        HISTORY_RESPONSE = GetMissionMapProgress,
        GET_FRIENDS_RESPONSE = GetMissionMapProgressResult,
        ENTER_QUEUE_RESPONSE = LuckyWheelSpin,
        ENTER_GAME_LOBBY_RESPONSE = LuckyWheelSpinResult,
        GET_EVENTS_RESPONSE = GetMemberships,
        PUSH_SOCIAL_REQUEST = GetMembershipsResult,
        PUSH_CLIENT_RELOAD_REQUEST = ExtendMembership,
        PUSH_INVITE_REQUEST = ExtendMembershipResult,
        UPDATE_LEADERBOARD_PLAY_STATE_REQUEST = False
    }

    /// <summary>
    /// Same pattern as MessageTypes: 0 to 8 under the first names, then aliases in the same order,
    /// so INVALID_USER equals UNSUPPORTED_VERSION (2), which the Response envelope test writes as
    /// 08 02.
    /// </summary>
    public enum ResultCodes
    {
        SUCCESS = 0,
        MALFORMED_REQUEST = 1,
        UNSUPPORTED_VERSION = 2,
        EXPECTED_AUTH = 3,
        INVALID_LOGIN = 4,
        MAINTENANCE = 5,
        CLIENT_UPDATE_REQUIRED = 6,
        RESOURCE_NOT_FOUND = 7,
        RESOURCE_ALREADY_EXISTS = 8,
        RESULT_OK = SUCCESS,
        INVALID_REQUEST = MALFORMED_REQUEST,
        INVALID_USER = UNSUPPORTED_VERSION,
        INSUFFICIENT_STONE = EXPECTED_AUTH,
        ERROR_INTERNAL = INVALID_LOGIN,
        INVALID_DEVICE = MAINTENANCE,
        RESULT_UNKNOWN_ERROR = CLIENT_UPDATE_REQUIRED,
        INVALID_SYNCID = RESOURCE_NOT_FOUND,
        UNEXPECTED_VERSION = RESOURCE_ALREADY_EXISTS
    }

    /// <summary>
    /// Join is the 0 member, so it is what an unset status field holds.
    /// </summary>
    public enum ClJoinStatusType
    {
        Join = 0,
        Rejoin = 1,
        Full = 2
    }

    /// <summary>
    /// SUCCESS is the 0 member here too, but this enum is separate from ResultCodes, so converting
    /// between them needs a cast.
    /// </summary>
    public enum ClStatusType
    {
        SUCCESS = 0,
        FAIL = 1,
        NOGROUP = 2,
        NOUSER = 3
    }
}
