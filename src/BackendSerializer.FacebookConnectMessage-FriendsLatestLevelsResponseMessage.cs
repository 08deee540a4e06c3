/*
 * Converts the Facebook-connect, leaderboard-entry and friend-score messages to and from
 * protocol-buffer wire data using protobuf-net's ProtoWriter and ProtoReader. Each Write emits the
 * set fields by field number, and each Read loops over field headers until the reader reports none
 * left, filling fields by number. Nested messages are framed with StartSubItem and EndSubItem
 * around a call to the overload on this class that matches the nested type, so UserMetaData and
 * FriendScore are written and read as length-delimited sub-messages. Field numbers the readers do
 * not handle are kept as extension data on the instance, and each writer appends that instance's
 * extension data after its own fields. Repeated fields get one header per element on write, and on
 * read they are collected by taking consecutive headers with the same number.
 */
using System;
using caravan.protobuf.messages;
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;
public sealed partial class BackendSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads field 1 into fbToken and field 2 into autoLoginId. When the caller passes an existing
  /// instance, the incoming fields overwrite it in place. Fields that are absent from the data keep
  /// their current values.
  /// </summary>
  private static caravan.protobuf.messages.FacebookConnectMessage Read(caravan.protobuf.messages.FacebookConnectMessage instance, ProtoBuf.ProtoReader source)
  {
    int field;
    // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing sub-item
    // when this is nested, so the loop never reads past its own message.
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          // The object is created only once a field actually arrives. NoteObject registers the new
          // object with the reader before any of its contents are read.
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookConnectMessage(), source);
          string str1 = source.ReadString();
          // If ReadString gives null, fbToken keeps its previous value instead of being cleared.
          if (str1 != null)
          {
            instance.fbToken = str1;
            continue;
          }
          continue;
        case 2:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookConnectMessage(), source);
          string str2 = source.ReadString();
          if (str2 != null)
          {
            instance.autoLoginId = str2;
            continue;
          }
          continue;
        default:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookConnectMessage(), source);
          // Any field number other than 1 or 2 is stored in the instance's extension data rather
          // than discarded, so unknown fields are not lost.
          source.AppendExtensionData(instance);
          continue;
      }
    // For an empty payload with no instance passed in, this returns a new default object rather
    // than null.
    if (instance == null)
      ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookConnectMessage(), source);
    return instance;
  }

  /// <summary>
  /// Writes user as nested field 1 and newFBUser as varint field 2, then any extension data.
  /// </summary>
  private static void Write(caravan.protobuf.messages.FacebookConnectResponseMessage instance, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted, because this writer knows only this type's fields. A
    // subclass instance throws instead of being written with its extra fields lost.
    if (instance.GetType() != typeof (caravan.protobuf.messages.FacebookConnectResponseMessage))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (caravan.protobuf.messages.FacebookConnectResponseMessage), instance.GetType());
    caravan.protobuf.messages.UserMetaData user = instance.user;
    // A null user writes nothing for field 1 and adds no empty sub-message.
    if (user != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      // StartSubItem opens a length-prefixed region. The returned token must be handed to
      // EndSubItem after the nested Write so the prefix matches the bytes written in between.
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(user, dest);
      BackendSerializer.Write(user, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    int newFbUser = instance.newFBUser;
    // Zero is treated as unset and not written. When read back, newFBUser keeps the value the
    // target instance already held instead of being set to 0.
    if (newFbUser != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(newFbUser, dest);
    }
    // Extension data goes after the known fields, so unknown fields gathered on read are sent back
    // out.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  private static caravan.protobuf.messages.FacebookConnectResponseMessage Read(caravan.protobuf.messages.FacebookConnectResponseMessage instance, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookConnectResponseMessage(), source);
          // The existing user is passed in so that nested fields merge into it. If it is null, the
          // nested Read creates a new UserMetaData.
          caravan.protobuf.messages.UserMetaData subItem1 = instance.user;
          ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
          // The sub-item token limits the nested Read to the length-prefixed bytes, so its header
          // loop stops at the end of the sub-message and not at the end of the outer one.
          caravan.protobuf.messages.UserMetaData obj1 = BackendSerializer.Read(subItem1, source);
          ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
          if (obj1 != null)
          {
            instance.user = obj1;
            continue;
          }
          continue;
        case 2:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookConnectResponseMessage(), source);
          // No null check is needed here: the varint is always assigned, so a field-2 value of 0
          // that is present overwrites any earlier value.
          instance.newFBUser = source.ReadInt32();
          continue;
        default:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookConnectResponseMessage(), source);
          source.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
      ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookConnectResponseMessage(), source);
    return instance;
  }

  /// <summary>
  /// Writes eight numbered fields. The fields differ in which values count as unset and are
  /// therefore skipped.
  /// </summary>
  private static void Write(caravan.protobuf.messages.FacebookLeaderboardEntry instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (caravan.protobuf.messages.FacebookLeaderboardEntry))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (caravan.protobuf.messages.FacebookLeaderboardEntry), instance.GetType());
    string facebookId = instance.facebookId;
    if (facebookId != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(facebookId, dest);
    }
    // level and teamId are written even when 0, so a reader always receives these two fields.
    int level = instance.level;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(level, dest);
    int teamId = instance.teamId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(teamId, dest);
    string badge = instance.badge;
    // badge is skipped only when null. An empty badge is still written as field 4 with length 0,
    // unlike teamName and nickname below.
    if (badge != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(badge, dest);
    }
    int score = instance.score;
    // score and clScore are skipped when 0, so a reader's existing values for them survive a zero.
    if (score != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(score, dest);
    }
    string teamName = instance.teamName;
    // Both null and "" skip field 6. For example, teamName = "" produces no bytes for this field.
    if (teamName != null && teamName != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(teamName, dest);
    }
    string nickname = instance.nickname;
    if (nickname != null && nickname != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(nickname, dest);
    }
    int clscore = instance.clScore;
    if (clscore != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(clscore, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Mirrors the leaderboard writer: string fields 1, 4, 6 and 7 ignore a null read, and int fields
  /// 2, 3, 5 and 8 always assign.
  /// </summary>
  private static caravan.protobuf.messages.FacebookLeaderboardEntry Read(caravan.protobuf.messages.FacebookLeaderboardEntry instance, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookLeaderboardEntry(), source);
          string str1 = source.ReadString();
          if (str1 != null)
          {
            instance.facebookId = str1;
            continue;
          }
          continue;
        case 2:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookLeaderboardEntry(), source);
          instance.level = source.ReadInt32();
          continue;
        case 3:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookLeaderboardEntry(), source);
          instance.teamId = source.ReadInt32();
          continue;
        case 4:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookLeaderboardEntry(), source);
          string str2 = source.ReadString();
          if (str2 != null)
          {
            instance.badge = str2;
            continue;
          }
          continue;
        case 5:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookLeaderboardEntry(), source);
          instance.score = source.ReadInt32();
          continue;
        case 6:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookLeaderboardEntry(), source);
          string str3 = source.ReadString();
          if (str3 != null)
          {
            instance.teamName = str3;
            continue;
          }
          continue;
        case 7:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookLeaderboardEntry(), source);
          string str4 = source.ReadString();
          if (str4 != null)
          {
            instance.nickname = str4;
            continue;
          }
          continue;
        case 8:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookLeaderboardEntry(), source);
          // clScore is field 8, the last handled number. Anything higher, or 0 through 7 missing
          // from the cases, goes to the default branch.
          instance.clScore = source.ReadInt32();
          continue;
        default:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookLeaderboardEntry(), source);
          source.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
      ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FacebookLeaderboardEntry(), source);
    return instance;
  }

  /// <summary>
  /// Writes facebookId as field 1 and score as field 2, and skips each when empty or zero.
  /// </summary>
  private static void Write(caravan.protobuf.messages.FriendScore instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (caravan.protobuf.messages.FriendScore))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (caravan.protobuf.messages.FriendScore), instance.GetType());
    string facebookId = instance.facebookId;
    // Unlike the leaderboard writer's field 1, an empty facebookId is omitted here as well as a
    // null one.
    if (facebookId != null && facebookId != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(facebookId, dest);
    }
    int score = instance.score;
    if (score != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(score, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Used directly and also as the element reader for latestLevels, where it runs inside a sub-item
  /// and stops at that element's end.
  /// </summary>
  private static caravan.protobuf.messages.FriendScore Read(caravan.protobuf.messages.FriendScore instance, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FriendScore(), source);
          string str = source.ReadString();
          if (str != null)
          {
            instance.facebookId = str;
            continue;
          }
          continue;
        case 2:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FriendScore(), source);
          instance.score = source.ReadInt32();
          continue;
        default:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FriendScore(), source);
          source.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
      ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FriendScore(), source);
    return instance;
  }

  /// <summary>
  /// Writes fbIdList as repeated field 1 with no packing.
  /// </summary>
  private static void Write(caravan.protobuf.messages.FriendsLatestLevelsMessage instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (caravan.protobuf.messages.FriendsLatestLevelsMessage))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (caravan.protobuf.messages.FriendsLatestLevelsMessage), instance.GetType());
    List<string> fbIdList = instance.fbIdList;
    if (fbIdList != null)
    {
      // Each id gets its own header. An empty list writes nothing, exactly like a null list.
      foreach (string str in fbIdList)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  private static caravan.protobuf.messages.FriendsLatestLevelsMessage Read(caravan.protobuf.messages.FriendsLatestLevelsMessage instance, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FriendsLatestLevelsMessage(), source);
          // Ids are appended after any entries already in the instance's list instead of replacing
          // them.
          List<string> stringList1 = instance.fbIdList;
          if (stringList1 == null)
            stringList1 = new List<string>();
          // FieldNumber holds the header just read. TryReadFieldHeader consumes the next header
          // only when it has this same number. For example, three consecutive field-1 ids run the
          // loop three times; a field-1 entry after some other field re-enters case 1 later.
          int fieldNumber1 = source.FieldNumber;
          do
          {
            stringList1.Add(source.ReadString());
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          continue;
        default:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FriendsLatestLevelsMessage(), source);
          source.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
      ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FriendsLatestLevelsMessage(), source);
    return instance;
  }

  private static void Write(caravan.protobuf.messages.FriendsLatestLevelsResponseMessage instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (caravan.protobuf.messages.FriendsLatestLevelsResponseMessage))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (caravan.protobuf.messages.FriendsLatestLevelsResponseMessage), instance.GetType());
    // Writes each FriendScore in latestLevels as its own field-1 sub-message.
    List<caravan.protobuf.messages.FriendScore> latestLevels = instance.latestLevels;
    if (latestLevels != null)
    {
      foreach (caravan.protobuf.messages.FriendScore instance1 in latestLevels)
      {
        // Each element is written as a length-delimited String wire type, because it is a nested
        // message and not a scalar.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance1, dest);
        BackendSerializer.Write(instance1, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads repeated field 1 as FriendScore sub-messages, adding them after any elements the list
  /// already holds.
  /// </summary>
  private static caravan.protobuf.messages.FriendsLatestLevelsResponseMessage Read(caravan.protobuf.messages.FriendsLatestLevelsResponseMessage instance, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FriendsLatestLevelsResponseMessage(), source);
          List<caravan.protobuf.messages.FriendScore> friendScoreList1 = instance.latestLevels;
          if (friendScoreList1 == null)
            friendScoreList1 = new List<caravan.protobuf.messages.FriendScore>();
          int fieldNumber1 = source.FieldNumber;
          do
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Null is passed so that every element is read into a new FriendScore instead of
            // merging into an earlier one.
            caravan.protobuf.messages.FriendScore friendScore = BackendSerializer.Read((caravan.protobuf.messages.FriendScore) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            friendScoreList1.Add(friendScore);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          continue;
        default:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FriendsLatestLevelsResponseMessage(), source);
          source.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
      ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.FriendsLatestLevelsResponseMessage(), source);
    return instance;
  }
}
