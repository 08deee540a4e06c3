/*
 * Converts a message-type enum and several message classes to and from the protobuf wire format
 * through direct ProtoWriter and ProtoReader calls, as one part of a partial TypeModel subclass.
 * The enum is written as a varint under field 1, with a fixed number per member, and read back
 * through a switch that uses the same numbers. Each message writer first rejects any runtime
 * subtype, then writes its known fields in field-number order, leaving some default values out,
 * and finally appends extension data. Each message reader loops over field headers, creates the
 * instance on the first field it sees, and hands unrecognised field numbers to extension data so
 * they can be written out again later.
 */
using ProtoBuf;
using System;

public sealed partial class BackendSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Compares the value against each member in turn and writes the first matching number, then
	/// returns, so the field is written exactly once. For example, AddRemoteCoins writes 32 and
	/// AddRemoteCoinsResult writes 33. These numbers form the wire contract and must stay identical
	/// to the cases in the Read switch below, or a value written here will decode as a different
	/// member.
	/// </summary>
	private static void Write(caravan.protobuf.messages.MessageTypes value, ProtoBuf.ProtoWriter dest)
	{
		// The field header is written before the value is matched, so if the value is not
		// recognised the header is already in the stream when the exception is raised.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == caravan.protobuf.messages.MessageTypes.Ping)
		{
			ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.Auth)
		{
			ProtoWriter.WriteInt32(1, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetTopPlayers)
		{
			ProtoWriter.WriteInt32(2, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetTopPlayersResult)
		{
			ProtoWriter.WriteInt32(3, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetAvatars)
		{
			ProtoWriter.WriteInt32(4, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetAvatarsResult)
		{
			ProtoWriter.WriteInt32(5, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetClanMemberships)
		{
			ProtoWriter.WriteInt32(6, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetClanMembershipsResult)
		{
			ProtoWriter.WriteInt32(7, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.ClanCreate)
		{
			ProtoWriter.WriteInt32(8, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.ClanCreateResult)
		{
			ProtoWriter.WriteInt32(9, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetClanByUser)
		{
			ProtoWriter.WriteInt32(10, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetClanByUserResult)
		{
			ProtoWriter.WriteInt32(11, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.LoadClan)
		{
			ProtoWriter.WriteInt32(12, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.LoadClanResult)
		{
			ProtoWriter.WriteInt32(13, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.UpdateClanStarshipLevel)
		{
			ProtoWriter.WriteInt32(14, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.UpdateClanStarshipLevelResult)
		{
			ProtoWriter.WriteInt32(15, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetShopItems)
		{
			ProtoWriter.WriteInt32(16, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetShopItemsResult)
		{
			ProtoWriter.WriteInt32(17, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.UpdateShopState)
		{
			ProtoWriter.WriteInt32(18, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.UpdateShopStateResult)
		{
			ProtoWriter.WriteInt32(19, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetUserStarshipModules)
		{
			ProtoWriter.WriteInt32(20, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetUserStarshipModulesResult)
		{
			ProtoWriter.WriteInt32(21, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.StartUserModuleUpgrade)
		{
			ProtoWriter.WriteInt32(22, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.StartUserModuleUpgradeResult)
		{
			ProtoWriter.WriteInt32(23, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.OpenChest)
		{
			ProtoWriter.WriteInt32(24, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.OpenChestResult)
		{
			ProtoWriter.WriteInt32(25, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetUserChests)
		{
			ProtoWriter.WriteInt32(26, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetUserChestsResult)
		{
			ProtoWriter.WriteInt32(27, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.AddUserChest)
		{
			ProtoWriter.WriteInt32(28, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.AddUserChestResult)
		{
			ProtoWriter.WriteInt32(29, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.UserEquipmentOperation)
		{
			ProtoWriter.WriteInt32(30, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.UserEquipmentOperationResult)
		{
			ProtoWriter.WriteInt32(31, dest);
			return;
		}
		// Request and result members take consecutive numbers: each request takes an even number
		// and the result after it takes the next odd one, as with 32 and 33 here.
		if (value == caravan.protobuf.messages.MessageTypes.AddRemoteCoins)
		{
			ProtoWriter.WriteInt32(32, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.AddRemoteCoinsResult)
		{
			ProtoWriter.WriteInt32(33, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.AddEquipment)
		{
			ProtoWriter.WriteInt32(34, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.AddEquipmentResult)
		{
			ProtoWriter.WriteInt32(35, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.RemoveEquipment)
		{
			ProtoWriter.WriteInt32(36, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.RemoveEquipmentResult)
		{
			ProtoWriter.WriteInt32(37, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetUserProfile)
		{
			ProtoWriter.WriteInt32(38, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetUserProfileResult)
		{
			ProtoWriter.WriteInt32(39, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetWeskaSettings)
		{
			ProtoWriter.WriteInt32(40, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetWeskaSettingsResult)
		{
			ProtoWriter.WriteInt32(41, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.UpdateWeskaSettings)
		{
			ProtoWriter.WriteInt32(42, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.UpdateWeskaSettingsResult)
		{
			ProtoWriter.WriteInt32(43, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetPlayerAchievements)
		{
			ProtoWriter.WriteInt32(44, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetPlayerAchievementsResult)
		{
			ProtoWriter.WriteInt32(45, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.UnlockAchievement)
		{
			ProtoWriter.WriteInt32(46, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.UnlockAchievementResult)
		{
			ProtoWriter.WriteInt32(47, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.SubmitMissionScore)
		{
			ProtoWriter.WriteInt32(48, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.SubmitMissionScoreResult)
		{
			ProtoWriter.WriteInt32(49, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetMissionMapProgress)
		{
			ProtoWriter.WriteInt32(50, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetMissionMapProgressResult)
		{
			ProtoWriter.WriteInt32(51, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.LuckyWheelSpin)
		{
			ProtoWriter.WriteInt32(52, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.LuckyWheelSpinResult)
		{
			ProtoWriter.WriteInt32(53, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetMemberships)
		{
			ProtoWriter.WriteInt32(54, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.GetMembershipsResult)
		{
			ProtoWriter.WriteInt32(55, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.ExtendMembership)
		{
			ProtoWriter.WriteInt32(56, dest);
			return;
		}
		if (value == caravan.protobuf.messages.MessageTypes.ExtendMembershipResult)
		{
			ProtoWriter.WriteInt32(57, dest);
			return;
		}
		// False is the last member matched and takes 58, the highest number this method emits.
		if (value == caravan.protobuf.messages.MessageTypes.False)
		{
			ProtoWriter.WriteInt32(58, dest);
			return;
		}
		// Only a value that matched none of the comparisons above reaches this line, for example
		// an integer cast to the enum that is not one of the listed members, and it is reported as
		// an enum error instead of being written.
		ProtoWriter.ThrowEnumException(dest, value);
	}

	/// <summary>
	/// Ignores the incoming value parameter and builds the result only from the wire. Unlike Write,
	/// it reads no field header and takes just the varint value, so the reader must already be
	/// positioned on it. For example, a wire value of 52 yields LuckyWheelSpin, and 58 yields
	/// False.
	/// </summary>
	private static caravan.protobuf.messages.MessageTypes Read(caravan.protobuf.messages.MessageTypes value, ProtoReader source)
	{
		// Initialised up front so the variable is definitely assigned on the path through the
		// default branch, which breaks without assigning it.
		caravan.protobuf.messages.MessageTypes result = default(caravan.protobuf.messages.MessageTypes);
		int wireValue = source.ReadInt32();
		switch (wireValue)
		{
		default:
			// Any number outside 0 to 58 lands here. That includes negative numbers and numbers
			// added by a newer peer, and each is raised as an enum error for the enum type.
			source.ThrowEnumException(typeof(caravan.protobuf.messages.MessageTypes), wireValue);
			break;
		case 0:
			result = caravan.protobuf.messages.MessageTypes.Ping;
			break;
		case 1:
			result = caravan.protobuf.messages.MessageTypes.Auth;
			break;
		case 2:
			result = caravan.protobuf.messages.MessageTypes.GetTopPlayers;
			break;
		case 3:
			result = caravan.protobuf.messages.MessageTypes.GetTopPlayersResult;
			break;
		case 4:
			result = caravan.protobuf.messages.MessageTypes.GetAvatars;
			break;
		case 5:
			result = caravan.protobuf.messages.MessageTypes.GetAvatarsResult;
			break;
		case 6:
			result = caravan.protobuf.messages.MessageTypes.GetClanMemberships;
			break;
		case 7:
			result = caravan.protobuf.messages.MessageTypes.GetClanMembershipsResult;
			break;
		case 8:
			result = caravan.protobuf.messages.MessageTypes.ClanCreate;
			break;
		case 9:
			result = caravan.protobuf.messages.MessageTypes.ClanCreateResult;
			break;
		case 10:
			result = caravan.protobuf.messages.MessageTypes.GetClanByUser;
			break;
		case 11:
			result = caravan.protobuf.messages.MessageTypes.GetClanByUserResult;
			break;
		case 12:
			result = caravan.protobuf.messages.MessageTypes.LoadClan;
			break;
		case 13:
			result = caravan.protobuf.messages.MessageTypes.LoadClanResult;
			break;
		case 14:
			result = caravan.protobuf.messages.MessageTypes.UpdateClanStarshipLevel;
			break;
		case 15:
			result = caravan.protobuf.messages.MessageTypes.UpdateClanStarshipLevelResult;
			break;
		case 16:
			result = caravan.protobuf.messages.MessageTypes.GetShopItems;
			break;
		case 17:
			result = caravan.protobuf.messages.MessageTypes.GetShopItemsResult;
			break;
		case 18:
			result = caravan.protobuf.messages.MessageTypes.UpdateShopState;
			break;
		case 19:
			result = caravan.protobuf.messages.MessageTypes.UpdateShopStateResult;
			break;
		case 20:
			result = caravan.protobuf.messages.MessageTypes.GetUserStarshipModules;
			break;
		case 21:
			result = caravan.protobuf.messages.MessageTypes.GetUserStarshipModulesResult;
			break;
		case 22:
			result = caravan.protobuf.messages.MessageTypes.StartUserModuleUpgrade;
			break;
		case 23:
			result = caravan.protobuf.messages.MessageTypes.StartUserModuleUpgradeResult;
			break;
		case 24:
			result = caravan.protobuf.messages.MessageTypes.OpenChest;
			break;
		case 25:
			result = caravan.protobuf.messages.MessageTypes.OpenChestResult;
			break;
		case 26:
			result = caravan.protobuf.messages.MessageTypes.GetUserChests;
			break;
		case 27:
			result = caravan.protobuf.messages.MessageTypes.GetUserChestsResult;
			break;
		case 28:
			result = caravan.protobuf.messages.MessageTypes.AddUserChest;
			break;
		case 29:
			result = caravan.protobuf.messages.MessageTypes.AddUserChestResult;
			break;
		case 30:
			result = caravan.protobuf.messages.MessageTypes.UserEquipmentOperation;
			break;
		case 31:
			result = caravan.protobuf.messages.MessageTypes.UserEquipmentOperationResult;
			break;
		case 32:
			result = caravan.protobuf.messages.MessageTypes.AddRemoteCoins;
			break;
		case 33:
			result = caravan.protobuf.messages.MessageTypes.AddRemoteCoinsResult;
			break;
		case 34:
			result = caravan.protobuf.messages.MessageTypes.AddEquipment;
			break;
		case 35:
			result = caravan.protobuf.messages.MessageTypes.AddEquipmentResult;
			break;
		case 36:
			result = caravan.protobuf.messages.MessageTypes.RemoveEquipment;
			break;
		case 37:
			result = caravan.protobuf.messages.MessageTypes.RemoveEquipmentResult;
			break;
		case 38:
			result = caravan.protobuf.messages.MessageTypes.GetUserProfile;
			break;
		case 39:
			result = caravan.protobuf.messages.MessageTypes.GetUserProfileResult;
			break;
		case 40:
			result = caravan.protobuf.messages.MessageTypes.GetWeskaSettings;
			break;
		case 41:
			result = caravan.protobuf.messages.MessageTypes.GetWeskaSettingsResult;
			break;
		case 42:
			result = caravan.protobuf.messages.MessageTypes.UpdateWeskaSettings;
			break;
		case 43:
			result = caravan.protobuf.messages.MessageTypes.UpdateWeskaSettingsResult;
			break;
		case 44:
			result = caravan.protobuf.messages.MessageTypes.GetPlayerAchievements;
			break;
		case 45:
			result = caravan.protobuf.messages.MessageTypes.GetPlayerAchievementsResult;
			break;
		case 46:
			result = caravan.protobuf.messages.MessageTypes.UnlockAchievement;
			break;
		case 47:
			result = caravan.protobuf.messages.MessageTypes.UnlockAchievementResult;
			break;
		case 48:
			result = caravan.protobuf.messages.MessageTypes.SubmitMissionScore;
			break;
		case 49:
			result = caravan.protobuf.messages.MessageTypes.SubmitMissionScoreResult;
			break;
		case 50:
			result = caravan.protobuf.messages.MessageTypes.GetMissionMapProgress;
			break;
		case 51:
			result = caravan.protobuf.messages.MessageTypes.GetMissionMapProgressResult;
			break;
		case 52:
			result = caravan.protobuf.messages.MessageTypes.LuckyWheelSpin;
			break;
		case 53:
			result = caravan.protobuf.messages.MessageTypes.LuckyWheelSpinResult;
			break;
		case 54:
			result = caravan.protobuf.messages.MessageTypes.GetMemberships;
			break;
		case 55:
			result = caravan.protobuf.messages.MessageTypes.GetMembershipsResult;
			break;
		case 56:
			result = caravan.protobuf.messages.MessageTypes.ExtendMembership;
			break;
		case 57:
			result = caravan.protobuf.messages.MessageTypes.ExtendMembershipResult;
			break;
		case 58:
			result = caravan.protobuf.messages.MessageTypes.False;
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes up to four known fields, then any extension data. Because of the exact-type check, a
	/// subclass instance is rejected rather than serialised as its base type. serverTime is written
	/// even when it is zero, syncId and command are left out when zero, and lastDeviceId is left
	/// out when null or empty.
	/// </summary>
	private static void Write(caravan.protobuf.messages.PingResponseMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(caravan.protobuf.messages.PingResponseMessage))
		{
			ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.PingResponseMessage), instance.GetType());
		}
		// Field 1 has no default check, so a serverTime of 0 is still sent as header plus value.
		long serverTime = instance.serverTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(serverTime, dest);
		int syncId = instance.syncId;
		// A zero syncId is omitted, so the reader never sees field 2 and leaves that member as the
		// instance already has it.
		if (syncId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(syncId, dest);
		}
		string lastDeviceId = instance.lastDeviceId;
		// Here both null and the empty string suppress field 3, which is stricter than the
		// leaderboard writer below, where only null strings are skipped.
		if (lastDeviceId != null && !(lastDeviceId == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(lastDeviceId, dest);
		}
		int command = instance.command;
		if (command != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(command, dest);
		}
		// Appended after all known fields, so unrecognised fields kept from an earlier read go out
		// again after the known ones.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// ReadFieldHeader returns a positive field number per field and a non-positive value at the
	/// end of the message, which ends the loop. If the caller passes an existing instance, the
	/// fields read are assigned onto it, so members absent from the stream keep their prior values.
	/// For example, a stream holding only field 2 with value 5 and a null input gives a new object
	/// with syncId 5 and every other member as constructed.
	/// </summary>
	private static caravan.protobuf.messages.PingResponseMessage Read(caravan.protobuf.messages.PingResponseMessage instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// Every case repeats this lazy creation so that whichever field arrives first
				// creates the object, and NoteObject registers it with the reader as soon as it
				// exists.
				if (instance == null)
				{
					caravan.protobuf.messages.PingResponseMessage created = new caravan.protobuf.messages.PingResponseMessage();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Read as a 64-bit varint to match the WriteInt64 used for field 1 by the writer.
				instance.serverTime = source.ReadInt64();
				break;
			case 2:
				if (instance == null)
				{
					caravan.protobuf.messages.PingResponseMessage created = new caravan.protobuf.messages.PingResponseMessage();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.syncId = source.ReadInt32();
				break;
			case 3:
			{
				if (instance == null)
				{
					caravan.protobuf.messages.PingResponseMessage created = new caravan.protobuf.messages.PingResponseMessage();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				string text = source.ReadString();
				// A null result from the reader does not overwrite the member, so an existing
				// lastDeviceId survives.
				if (text != null)
				{
					instance.lastDeviceId = text;
				}
				break;
			}
			case 4:
				if (instance == null)
				{
					caravan.protobuf.messages.PingResponseMessage created = new caravan.protobuf.messages.PingResponseMessage();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.command = source.ReadInt32();
				break;
			// Field numbers this class does not map, for example 9, are stored as extension data
			// on the instance rather than dropped. The writer appends them again, so they can be
			// carried through a read and a later write.
			default:
			{
				if (instance == null)
				{
					caravan.protobuf.messages.PingResponseMessage created = new caravan.protobuf.messages.PingResponseMessage();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		// An empty message, where the loop ends without entering any case, still returns a fresh
		// registered object, so callers never receive null from this method.
		if (instance == null)
		{
			caravan.protobuf.messages.PingResponseMessage empty = new caravan.protobuf.messages.PingResponseMessage();
			ProtoReader.NoteObject(empty, source);
			instance = empty;
		}
		return instance;
	}

	/// <summary>
	/// Writes the eight leaderboard fields in order 1 to 8. The int and long fields are written
	/// unconditionally, including zeros, while the three strings are skipped only when null, so an
	/// empty string is still sent with a zero-length payload. Extension data follows last. An
	/// instance whose runtime type is a subclass is rejected before anything is written.
	/// </summary>
	private static void Write(caravan.protobuf.messages.PlayersLeaderboardEntry instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(caravan.protobuf.messages.PlayersLeaderboardEntry))
		{
			ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.PlayersLeaderboardEntry), instance.GetType());
		}
		int score = instance.score;
		// score is written even when 0, so a zero score is explicit on the wire rather than
		// implied by absence.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(score, dest);
		int clScore = instance.clScore;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(clScore, dest);
		string nickname = instance.nickname;
		// Only null suppresses field 3; an empty nickname is still written.
		if (nickname != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(nickname, dest);
		}
		int teamId = instance.teamId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(teamId, dest);
		string teamBadge = instance.teamBadge;
		if (teamBadge != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(teamBadge, dest);
		}
		string teamName = instance.teamName;
		if (teamName != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(teamName, dest);
		}
		long updateTime = instance.updateTime;
		// updateTime and userId use 64-bit varints, and the reader must use ReadInt64 for fields 7
		// and 8 to decode the full range.
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt64(updateTime, dest);
		long userId = instance.userId;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt64(userId, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the writer's numbering: 1 score, 2 clScore, 3 nickname, 4 teamId, 5 teamBadge, 6
	/// teamName, 7 updateTime, 8 userId. Fields can arrive in any order and are applied as they
	/// appear. If a number repeats, the later value overwrites the earlier one, because each case
	/// is a plain assignment.
	/// </summary>
	private static caravan.protobuf.messages.PlayersLeaderboardEntry Read(caravan.protobuf.messages.PlayersLeaderboardEntry instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// The first field read, whatever its number, creates and registers the instance;
				// later cases find it non-null and skip creation.
				if (instance == null)
				{
					caravan.protobuf.messages.PlayersLeaderboardEntry created = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.score = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					caravan.protobuf.messages.PlayersLeaderboardEntry created = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.clScore = source.ReadInt32();
				break;
			case 3:
			{
				if (instance == null)
				{
					caravan.protobuf.messages.PlayersLeaderboardEntry created = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// A null string from the reader leaves nickname unchanged, which matters when
				// merging into an existing instance.
				string text = source.ReadString();
				if (text != null)
				{
					instance.nickname = text;
				}
				break;
			}
			case 4:
				if (instance == null)
				{
					caravan.protobuf.messages.PlayersLeaderboardEntry created = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.teamId = source.ReadInt32();
				break;
			case 5:
			{
				if (instance == null)
				{
					caravan.protobuf.messages.PlayersLeaderboardEntry created = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// teamBadge follows the same null-keeps-existing rule as the other string fields.
				string text = source.ReadString();
				if (text != null)
				{
					instance.teamBadge = text;
				}
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					caravan.protobuf.messages.PlayersLeaderboardEntry created = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.teamName = text;
				}
				break;
			}
			case 7:
				if (instance == null)
				{
					caravan.protobuf.messages.PlayersLeaderboardEntry created = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Decoded as Int64 to pair with the writer's WriteInt64 for field 7.
				instance.updateTime = source.ReadInt64();
				break;
			case 8:
				if (instance == null)
				{
					caravan.protobuf.messages.PlayersLeaderboardEntry created = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// userId is also a 64-bit field; reading it as Int32 would not match the writer's
				// WriteInt64.
				instance.userId = source.ReadInt64();
				break;
			// Unmapped field numbers above 8 or other unknown tags are kept as extension data
			// rather than causing an error.
			default:
			{
				if (instance == null)
				{
					caravan.protobuf.messages.PlayersLeaderboardEntry created = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		// When the stream holds no fields and no instance was passed in, an empty entry is created
		// and registered, so the result is never null.
		if (instance == null)
		{
			caravan.protobuf.messages.PlayersLeaderboardEntry empty = new caravan.protobuf.messages.PlayersLeaderboardEntry();
			ProtoReader.NoteObject(empty, source);
			instance = empty;
		}
		return instance;
	}

	/// <summary>
	/// Writes four fields in order 1 to 4, then extension data. Package is skipped only when null,
	/// so an empty string is still written. No, Amount and LifeTime are always written as 32-bit
	/// varints, so zeros appear on the wire. The exact-type check rejects subclasses before any
	/// field is emitted.
	/// </summary>
	private static void Write(caravan.protobuf.messages.RemoteCoins instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(caravan.protobuf.messages.RemoteCoins))
		{
			ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.RemoteCoins), instance.GetType());
		}
		string package = instance.Package;
		if (package != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(package, dest);
		}
		// Field 2 has no zero check, so even No = 0 produces a header and a value.
		int no = instance.No;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(no, dest);
		int amount = instance.Amount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(amount, dest);
		// LifeTime is written unconditionally as field 4, so a reader always gets an explicit
		// value for it, including zero.
		int lifeTime = instance.LifeTime;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(lifeTime, dest);
		// Extension data is appended after field 4, so any unknown fields stored on the instance
		// follow the known ones in the output.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
