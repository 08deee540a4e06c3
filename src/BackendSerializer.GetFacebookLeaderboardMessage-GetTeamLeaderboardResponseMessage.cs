/*
 * Protobuf-net serialization routines for a set of leaderboard, friends-score, server-info,
 * star-chest and team messages, kept in a partial TypeModel subclass. Each message type has a
 * Write that emits its known fields in field-number order and then any preserved unknown fields.
 * It also has a Read that loops over field headers, dispatching on the field number until the
 * reader reports the end of the message. Nested messages are framed with StartSubItem/EndSubItem
 * around a call to the overload for the nested type, so the Write and Read overloads call one
 * another through this class. Read either fills a passed-in instance or creates one lazily, so
 * even empty input yields an object.
 */
using System;
using System.Collections.Generic;
using caravan.protobuf.messages;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class BackendSerializer : TypeModel
{
   

    /// <summary>
    /// Serializes the id list as repeated string field 1 with one header per id, not packed. A list
    /// of three ids produces three tag-10 entries, each followed by a length-prefixed string. A
    /// null list writes nothing for the field.
    /// </summary>
    private static void Write (GetFacebookLeaderboardMessage obj, ProtoWriter writer) 
    {
	   	// Only the exact type is accepted, and a subclass instance throws, since this routine
	   	// writes only this type's own fields.
	   	if (obj.GetType() != typeof (GetFacebookLeaderboardMessage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GetFacebookLeaderboardMessage), obj.GetType());
		}
		List<string> list = obj.facebookIdList;
		if (list != null) {
			List<string>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				string current = enumerator.Current;
				// Every element gets its own header. For field 1 with the length-delimited wire
				// type the tag is (1 << 3) | 2 = 10.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(current, writer);
			}
		}
		// Unknown fields captured by an earlier Read are written back after the known ones, so
		// fields this code does not recognize survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
    
    }

    /// <summary>
    /// Reads headers until ReadFieldHeader returns 0, at the end of the message or of the enclosing
    /// sub-item. A non-null obj is filled in place. Otherwise an instance is created on the first
    /// field, or after the loop if there were none, so the result is never null.
    /// </summary>
    private static GetFacebookLeaderboardMessage Read (GetFacebookLeaderboardMessage obj, ProtoReader reader) 
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					GetFacebookLeaderboardMessage getFacebookLeaderboardMessage = new GetFacebookLeaderboardMessage();
					// Registers the fresh instance with the reader before any of its fields are
					// read into it.
					ProtoReader.NoteObject(getFacebookLeaderboardMessage, reader);
					obj = getFacebookLeaderboardMessage;
				}
				List<string> list = obj.facebookIdList;
				if (list == null) {
					list = new List<string>();
				}
				// Keeps the current field number so the do/while can consume a run of consecutive
				// entries of the same repeated field without going back through the outer
				// dispatch.
				int fieldNumber = reader.FieldNumber;
				// The body runs at least once because the outer loop already read the first
				// element's header. For ids "a","b" both in field 1, the first pass reads "a",
				// TryReadFieldHeader(1) matches and "b" is read, and the next try finds no more
				// field-1 headers.
				do {
					list.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Any other field number lands here. The instance must exist before the raw field can
			// be stored on it.
			if (obj == null) {
				GetFacebookLeaderboardMessage getFacebookLeaderboardMessage2 = new GetFacebookLeaderboardMessage();
				ProtoReader.NoteObject(getFacebookLeaderboardMessage2, reader);
				obj = getFacebookLeaderboardMessage2;
			}
			// Consumes the unrecognized field and keeps it in obj's extension data, so the loop
			// can move on and Write can re-emit it later.
			reader.AppendExtensionData(obj);
		}
		// Reached with obj still null only when the input held no fields at all, so an empty
		// message deserializes to a default instance.
		if (obj == null) {
			GetFacebookLeaderboardMessage getFacebookLeaderboardMessage3 = new GetFacebookLeaderboardMessage();
			ProtoReader.NoteObject(getFacebookLeaderboardMessage3, reader);
			obj = getFacebookLeaderboardMessage3;
		}
		return obj;
    
    }
   
  

    /// <summary>
    /// Same shape as the id-list writer, except each element is a nested message. StartSubItem
    /// opens a length-delimited frame, the FacebookLeaderboardEntry overload of Write fills it, and
    /// EndSubItem closes it, so the length prefix covers exactly one entry.
    /// </summary>
    private static void Write (GetFacebookLeaderboardResponseMessage obj, ProtoWriter writer) 
    {
	   	if (obj.GetType() != typeof (GetFacebookLeaderboardResponseMessage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GetFacebookLeaderboardResponseMessage), obj.GetType());
		}
		List<FacebookLeaderboardEntry> list = obj.leaderboard;
		if (list != null) {
			List<FacebookLeaderboardEntry>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				FacebookLeaderboardEntry current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// The token from StartSubItem must go to the matching EndSubItem. Frames nest
				// strictly, one per entry.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
    
    }

    
    /// <summary>
    /// Each field-1 entry is decoded inside its own sub-item scope, so the nested Read sees
    /// end-of-message at the entry's boundary rather than at the end of the whole response.
    /// </summary>
    private static GetFacebookLeaderboardResponseMessage Read (GetFacebookLeaderboardResponseMessage obj, ProtoReader reader) 
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					GetFacebookLeaderboardResponseMessage getFacebookLeaderboardResponseMessage = new GetFacebookLeaderboardResponseMessage();
					ProtoReader.NoteObject(getFacebookLeaderboardResponseMessage, reader);
					obj = getFacebookLeaderboardResponseMessage;
				}
				List<FacebookLeaderboardEntry> list = obj.leaderboard;
				if (list == null) {
					list = new List<FacebookLeaderboardEntry>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes. EndSubItem returns the reader to the outer scope.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Null is passed so every entry becomes a new FacebookLeaderboardEntry instead
					// of merging into an earlier one.
					FacebookLeaderboardEntry value = Read((FacebookLeaderboardEntry)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(value);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (obj == null) {
				GetFacebookLeaderboardResponseMessage getFacebookLeaderboardResponseMessage2 = new GetFacebookLeaderboardResponseMessage();
				ProtoReader.NoteObject(getFacebookLeaderboardResponseMessage2, reader);
				obj = getFacebookLeaderboardResponseMessage2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			GetFacebookLeaderboardResponseMessage getFacebookLeaderboardResponseMessage3 = new GetFacebookLeaderboardResponseMessage();
			ProtoReader.NoteObject(getFacebookLeaderboardResponseMessage3, reader);
			obj = getFacebookLeaderboardResponseMessage3;
		}
		return obj;
    
    }
   
  

    /// <summary>
    /// Field 1 levelNo is written unconditionally, even when 0, unlike the star chest time below,
    /// which skips its default. The friends then follow as repeated string field 2, one header per
    /// id.
    /// </summary>
    private static void Write (GetFriendsScoresMessage obj, ProtoWriter writer) 
    {
	   	if (obj.GetType() != typeof (GetFriendsScoresMessage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendsScoresMessage), obj.GetType());
		}
		int num = obj.levelNo;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// With the protobuf varint encoding, a negative levelNo is sign-extended to 64 bits and
		// takes ten bytes. A level of 3 takes tag byte 8 and the single byte 3.
		ProtoWriter.WriteInt32(num, writer);
		List<string> list = obj.friends;
		if (list != null) {
			List<string>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				string current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
    
    }

    
    /// <summary>
    /// Has two known fields. Field 1 assigns levelNo, and field 2 collects friend ids with the same
    /// consecutive-run loop used for the Facebook id list.
    /// </summary>
    private static GetFriendsScoresMessage Read (GetFriendsScoresMessage obj, ProtoReader reader) 
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					GetFriendsScoresMessage getFriendsScoresMessage = new GetFriendsScoresMessage();
					ProtoReader.NoteObject(getFriendsScoresMessage, reader);
					obj = getFriendsScoresMessage;
				}
				// If field 1 appears more than once, each occurrence overwrites the last, so the
				// final value wins.
				int levelNo = reader.ReadInt32();
				obj.levelNo = levelNo;
				continue;
			}
			if (num == 2) {
				if (obj == null) {
					GetFriendsScoresMessage getFriendsScoresMessage = new GetFriendsScoresMessage();
					ProtoReader.NoteObject(getFriendsScoresMessage, reader);
					obj = getFriendsScoresMessage;
				}
				List<string> list = obj.friends;
				if (list == null) {
					list = new List<string>();
				}
				// A friend id run interrupted by another field resumes here when the outer loop
				// meets field 2 again.
				int fieldNumber = reader.FieldNumber;
				do {
					list.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (obj == null) {
				GetFriendsScoresMessage getFriendsScoresMessage2 = new GetFriendsScoresMessage();
				ProtoReader.NoteObject(getFriendsScoresMessage2, reader);
				obj = getFriendsScoresMessage2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			GetFriendsScoresMessage getFriendsScoresMessage3 = new GetFriendsScoresMessage();
			ProtoReader.NoteObject(getFriendsScoresMessage3, reader);
			obj = getFriendsScoresMessage3;
		}
		return obj;
    
    }
   
  

    /// <summary>
    /// Writes the scores as repeated field-1 sub-messages, each delegated to the FriendScore
    /// overload of Write inside its own length-prefixed frame.
    /// </summary>
    private static void Write (GetFriendsScoresResponseMessage obj, ProtoWriter writer) 
    {
	   	if (obj.GetType() != typeof (GetFriendsScoresResponseMessage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendsScoresResponseMessage), obj.GetType());
		}
		List<FriendScore> list = obj.scores;
		if (list != null) {
			List<FriendScore>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				FriendScore current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
    
    }

    /// <summary>
    /// Mirrors the scores writer. Each field-1 occurrence is one FriendScore, and any other field
    /// goes to extension data.
    /// </summary>
    private static GetFriendsScoresResponseMessage Read (GetFriendsScoresResponseMessage obj, ProtoReader reader) 
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					GetFriendsScoresResponseMessage getFriendsScoresResponseMessage = new GetFriendsScoresResponseMessage();
					ProtoReader.NoteObject(getFriendsScoresResponseMessage, reader);
					obj = getFriendsScoresResponseMessage;
				}
				List<FriendScore> list = obj.scores;
				if (list == null) {
					list = new List<FriendScore>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// A new FriendScore per entry, since null is passed rather than an existing
					// score.
					FriendScore value = Read((FriendScore)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(value);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (obj == null) {
				GetFriendsScoresResponseMessage getFriendsScoresResponseMessage2 = new GetFriendsScoresResponseMessage();
				ProtoReader.NoteObject(getFriendsScoresResponseMessage2, reader);
				obj = getFriendsScoresResponseMessage2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			GetFriendsScoresResponseMessage getFriendsScoresResponseMessage3 = new GetFriendsScoresResponseMessage();
			ProtoReader.NoteObject(getFriendsScoresResponseMessage3, reader);
			obj = getFriendsScoresResponseMessage3;
		}
		return obj;
    
    }
   
  

    /// <summary>
    /// Players leaderboard entries use the same framing as the other leaderboard writers: one
    /// field-1 sub-message per entry, in list order.
    /// </summary>
    private static void Write (GetPlayersLeaderboardResponseMessage obj, ProtoWriter writer) 
    {
	   	if (obj.GetType() != typeof (GetPlayersLeaderboardResponseMessage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GetPlayersLeaderboardResponseMessage), obj.GetType());
		}
		List<PlayersLeaderboardEntry> list = obj.leaderboard;
		if (list != null) {
			List<PlayersLeaderboardEntry>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				PlayersLeaderboardEntry current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
    
    }
    
    /// <summary>
    /// Field-1 runs are decoded entry by entry, each within its own length limit, so a malformed
    /// entry cannot read into the next one's bytes.
    /// </summary>
    private static GetPlayersLeaderboardResponseMessage Read (GetPlayersLeaderboardResponseMessage obj, ProtoReader reader) 
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					GetPlayersLeaderboardResponseMessage getPlayersLeaderboardResponseMessage = new GetPlayersLeaderboardResponseMessage();
					ProtoReader.NoteObject(getPlayersLeaderboardResponseMessage, reader);
					obj = getPlayersLeaderboardResponseMessage;
				}
				List<PlayersLeaderboardEntry> list = obj.leaderboard;
				if (list == null) {
					list = new List<PlayersLeaderboardEntry>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The PlayersLeaderboardEntry overload of Read decodes the entry's own fields
					// until its scope ends.
					PlayersLeaderboardEntry value = Read((PlayersLeaderboardEntry)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(value);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (obj == null) {
				GetPlayersLeaderboardResponseMessage getPlayersLeaderboardResponseMessage2 = new GetPlayersLeaderboardResponseMessage();
				ProtoReader.NoteObject(getPlayersLeaderboardResponseMessage2, reader);
				obj = getPlayersLeaderboardResponseMessage2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			GetPlayersLeaderboardResponseMessage getPlayersLeaderboardResponseMessage3 = new GetPlayersLeaderboardResponseMessage();
			ProtoReader.NoteObject(getPlayersLeaderboardResponseMessage3, reader);
			obj = getPlayersLeaderboardResponseMessage3;
		}
		return obj;
    
    }
   
 
    /// <summary>
    /// Both fields are optional: nested clientInfo is field 1 and serverVersion is string field 2.
    /// Each is left out entirely when null.
    /// </summary>
    private static void Write (GetServerInfoResponseMessage obj, ProtoWriter writer) 
    {
	   	if (obj.GetType() != typeof (GetServerInfoResponseMessage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GetServerInfoResponseMessage), obj.GetType());
		}
		ClientInfo clientInfo = obj.clientInfo;
		if (clientInfo != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(clientInfo, writer);
			// Writes clientInfo's fields into the frame opened just above, and EndSubItem then
			// fixes the frame's length.
			Write(clientInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		string serverVersion = obj.serverVersion;
		if (serverVersion != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(serverVersion, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
    
    }

    /// <summary>
    /// Field 1 merges into any existing clientInfo instead of replacing it, because the current
    /// value is handed to the nested Read. If field 1 appears twice, the second occurrence's fields
    /// are layered onto the first.
    /// </summary>
    private static GetServerInfoResponseMessage Read (GetServerInfoResponseMessage obj, ProtoReader reader) 
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					GetServerInfoResponseMessage getServerInfoResponseMessage = new GetServerInfoResponseMessage();
					ProtoReader.NoteObject(getServerInfoResponseMessage, reader);
					obj = getServerInfoResponseMessage;
				}
				ClientInfo clientInfo = obj.clientInfo;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				ClientInfo clientInfo2 = Read(clientInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				clientInfo = clientInfo2;
				// Only a non-null result is stored, so a null from the nested Read cannot clear an
				// existing clientInfo.
				if (clientInfo != null) {
					obj.clientInfo = clientInfo;
				}
				continue;
			}
			if (num == 2) {
				if (obj == null) {
					GetServerInfoResponseMessage getServerInfoResponseMessage2 = new GetServerInfoResponseMessage();
					ProtoReader.NoteObject(getServerInfoResponseMessage2, reader);
					obj = getServerInfoResponseMessage2;
				}
				string serverVersion = reader.ReadString();
				// Likewise, a null string never overwrites a serverVersion that is already set.
				if (serverVersion != null) {
					obj.serverVersion = serverVersion;
				}
				continue;
			}
			if (obj == null) {
				GetServerInfoResponseMessage getServerInfoResponseMessage3 = new GetServerInfoResponseMessage();
				ProtoReader.NoteObject(getServerInfoResponseMessage3, reader);
				obj = getServerInfoResponseMessage3;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			GetServerInfoResponseMessage getServerInfoResponseMessage4 = new GetServerInfoResponseMessage();
			ProtoReader.NoteObject(getServerInfoResponseMessage4, reader);
			obj = getServerInfoResponseMessage4;
		}
		return obj;
    
    }
   
    /// <summary>
    /// time is written only when non-zero, so 0 never reaches the wire and a reader leaves time at
    /// its initial value. For example, time 5 produces tag byte 8 and then the single byte 5.
    /// </summary>
    private static void Write (GetStarChestResponseMessage obj, ProtoWriter writer) 
    {
	   	if (obj.GetType() != typeof (GetStarChestResponseMessage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GetStarChestResponseMessage), obj.GetType());
		}
		long num = obj.time;
		if (num != 0L) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
    
    }

    /// <summary>
    /// Field 1 is read as a 64-bit varint, and a repeated occurrence overwrites the earlier value.
    /// </summary>
    private static GetStarChestResponseMessage Read (GetStarChestResponseMessage obj, ProtoReader reader) 
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					GetStarChestResponseMessage getStarChestResponseMessage = new GetStarChestResponseMessage();
					ProtoReader.NoteObject(getStarChestResponseMessage, reader);
					obj = getStarChestResponseMessage;
				}
				long time = reader.ReadInt64();
				obj.time = time;
				continue;
			}
			if (obj == null) {
				GetStarChestResponseMessage getStarChestResponseMessage2 = new GetStarChestResponseMessage();
				ProtoReader.NoteObject(getStarChestResponseMessage2, reader);
				obj = getStarChestResponseMessage2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			GetStarChestResponseMessage getStarChestResponseMessage3 = new GetStarChestResponseMessage();
			ProtoReader.NoteObject(getStarChestResponseMessage3, reader);
			obj = getStarChestResponseMessage3;
		}
		return obj;
    
    }
   

    
    /// <summary>
    /// teamId is always written, even when 0. A teamId of 0 still produces tag byte 8 followed by a
    /// zero byte, so the reader always sees the field.
    /// </summary>
    private static void Write (GetTeamInfoMessage obj, ProtoWriter writer) 
    {
	   	if (obj.GetType() != typeof (GetTeamInfoMessage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GetTeamInfoMessage), obj.GetType());
		}
		int num = obj.teamId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
    
    }

    /// <summary>
    /// teamId is the only known field. Input without field 1 leaves teamId at the new instance's
    /// initial value.
    /// </summary>
    private static GetTeamInfoMessage Read (GetTeamInfoMessage obj, ProtoReader reader) 
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					GetTeamInfoMessage getTeamInfoMessage = new GetTeamInfoMessage();
					ProtoReader.NoteObject(getTeamInfoMessage, reader);
					obj = getTeamInfoMessage;
				}
				int teamId = reader.ReadInt32();
				obj.teamId = teamId;
				continue;
			}
			if (obj == null) {
				GetTeamInfoMessage getTeamInfoMessage2 = new GetTeamInfoMessage();
				ProtoReader.NoteObject(getTeamInfoMessage2, reader);
				obj = getTeamInfoMessage2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			GetTeamInfoMessage getTeamInfoMessage3 = new GetTeamInfoMessage();
			ProtoReader.NoteObject(getTeamInfoMessage3, reader);
			obj = getTeamInfoMessage3;
		}
		return obj;
    
    }
   
  

    /// <summary>
    /// An optional nested teamInfo goes in field 1 and is omitted when null. Each member then gets
    /// its own field-2 sub-message, so on the wire there is at most one tag-10 frame, then one
    /// tag-18 frame per member, since (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    private static void Write (GetTeamInfoResponseMessage obj, ProtoWriter writer) 
    {
	   	if (obj.GetType() != typeof (GetTeamInfoResponseMessage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GetTeamInfoResponseMessage), obj.GetType());
		}
		TeamInfo teamInfo = obj.teamInfo;
		if (teamInfo != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(teamInfo, writer);
			Write(teamInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<TeamMemberInfo> list = obj.teamMembers;
		if (list != null) {
			List<TeamMemberInfo>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				TeamMemberInfo current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(current, writer);
				// The TeamMemberInfo overload of Write fills this member's frame, and the frame is
				// closed before the next member starts.
				Write(current, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
    
    }
    
    /// <summary>
    /// Combines both reading styles. teamInfo merges into the existing value like clientInfo does,
    /// while team members are decoded fresh, one per field-2 entry.
    /// </summary>
    private static GetTeamInfoResponseMessage Read (GetTeamInfoResponseMessage obj, ProtoReader reader) 
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					GetTeamInfoResponseMessage getTeamInfoResponseMessage = new GetTeamInfoResponseMessage();
					ProtoReader.NoteObject(getTeamInfoResponseMessage, reader);
					obj = getTeamInfoResponseMessage;
				}
				TeamInfo teamInfo = obj.teamInfo;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The existing teamInfo, possibly null, is passed in, so the nested Read can fill
				// it in place.
				TeamInfo teamInfo2 = Read(teamInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				teamInfo = teamInfo2;
				if (teamInfo != null) {
					obj.teamInfo = teamInfo;
				}
				continue;
			}
			if (num == 2) {
				if (obj == null) {
					GetTeamInfoResponseMessage getTeamInfoResponseMessage2 = new GetTeamInfoResponseMessage();
					ProtoReader.NoteObject(getTeamInfoResponseMessage2, reader);
					obj = getTeamInfoResponseMessage2;
				}
				List<TeamMemberInfo> list = obj.teamMembers;
				if (list == null) {
					list = new List<TeamMemberInfo>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					// Null is passed, so each member is a separate new TeamMemberInfo.
					TeamMemberInfo value = Read((TeamMemberInfo)null, reader);
					ProtoReader.EndSubItem(token2, reader);
					list.Add(value);
				} while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (obj == null) {
				GetTeamInfoResponseMessage getTeamInfoResponseMessage3 = new GetTeamInfoResponseMessage();
				ProtoReader.NoteObject(getTeamInfoResponseMessage3, reader);
				obj = getTeamInfoResponseMessage3;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			GetTeamInfoResponseMessage getTeamInfoResponseMessage4 = new GetTeamInfoResponseMessage();
			ProtoReader.NoteObject(getTeamInfoResponseMessage4, reader);
			obj = getTeamInfoResponseMessage4;
		}
		return obj;
    
    }
   
 

    /// <summary>
    /// Team leaderboard entries are written as repeated field-1 sub-messages through the
    /// TeamLeaderboardEntryData overload of Write.
    /// </summary>
    private static void Write (GetTeamLeaderboardResponseMessage obj, ProtoWriter writer) 
    {
	   	if (obj.GetType() != typeof (GetTeamLeaderboardResponseMessage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GetTeamLeaderboardResponseMessage), obj.GetType());
		}
		List<TeamLeaderboardEntryData> list = obj.teamList;
		if (list != null) {
			List<TeamLeaderboardEntryData>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				TeamLeaderboardEntryData current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
    
    }

    /// <summary>
    /// Decodes the team leaderboard entry by entry in the same way. Fields other than 1 are kept as
    /// extension data, and empty input still yields an instance.
    /// </summary>
    private static GetTeamLeaderboardResponseMessage Read (GetTeamLeaderboardResponseMessage obj, ProtoReader reader) 
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					GetTeamLeaderboardResponseMessage getTeamLeaderboardResponseMessage = new GetTeamLeaderboardResponseMessage();
					ProtoReader.NoteObject(getTeamLeaderboardResponseMessage, reader);
					obj = getTeamLeaderboardResponseMessage;
				}
				List<TeamLeaderboardEntryData> list = obj.teamList;
				if (list == null) {
					list = new List<TeamLeaderboardEntryData>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each entry is a new TeamLeaderboardEntryData decoded within its own
					// length-limited scope.
					TeamLeaderboardEntryData value = Read((TeamLeaderboardEntryData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(value);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (obj == null) {
				GetTeamLeaderboardResponseMessage getTeamLeaderboardResponseMessage2 = new GetTeamLeaderboardResponseMessage();
				ProtoReader.NoteObject(getTeamLeaderboardResponseMessage2, reader);
				obj = getTeamLeaderboardResponseMessage2;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			GetTeamLeaderboardResponseMessage getTeamLeaderboardResponseMessage3 = new GetTeamLeaderboardResponseMessage();
			ProtoReader.NoteObject(getTeamLeaderboardResponseMessage3, reader);
			obj = getTeamLeaderboardResponseMessage3;
		}
		return obj;
    
    }
   
}
