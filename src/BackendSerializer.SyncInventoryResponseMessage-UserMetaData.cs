/*
 * Reads and writes several protobuf message types through protobuf-net's low-level ProtoReader and
 * ProtoWriter, as static overloads on a partial TypeModel subclass. Each Write refuses derived
 * types, emits its known fields in ascending field-number order, skips null strings and some zero
 * numbers, and ends by writing back any unknown fields stored on the object. Each Read loops over
 * field headers until the reader reports the end of the current message, assigns each known field
 * and keeps unknown ones as extension data. It creates its target lazily, so a null input still
 * returns a fresh, registered instance. SyncLevelMessage nests UserLevelProgressMetaData entries,
 * so its Write and Read call those overloads between sub-item start and end calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using caravan.protobuf.messages;

public sealed partial class BackendSerializer : TypeModel {
  /// <summary>
  /// Fills a, or a new instance when a is null, from the fields in the stream; a supplied a keeps
  /// whatever the stream does not mention, and a field that appears twice ends up with its last
  /// value.
  /// </summary>
  private static SyncInventoryResponseMessage Read(SyncInventoryResponseMessage a, ProtoBuf.ProtoReader b)
  {
    int field;
    // ReadFieldHeader returns 0 when the current message ends, which stops the loop; when this
    // runs inside a sub-item, the reader's length limit makes that the end of the nested message,
    // not of the whole stream.
    while ((field = b.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        // The object is made only on first need and handed to NoteObject so the reader knows about
        // it; every later field then writes into that same instance.
        if (a == null)
        {
          SyncInventoryResponseMessage created = new SyncInventoryResponseMessage();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.unlimitedLife = value;
        continue;
      }
      if (field == 2)
      {
        if (a == null)
        {
          SyncInventoryResponseMessage created = new SyncInventoryResponseMessage();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        long value = b.ReadInt64();
        a.serverTime = value;
        continue;
      }
      // Any field number not handled above lands here; AppendExtensionData consumes its payload
      // and stores it on the object, so the reader moves past it and a later write of the object
      // can emit it again.
      if (a == null)
      {
        SyncInventoryResponseMessage created = new SyncInventoryResponseMessage();
        ProtoBuf.ProtoReader.NoteObject(created, b);
        a = created;
      }
      b.AppendExtensionData(a);
    }
    // A message with no fields at all, read with a null a, never enters the loop body; creating
    // the object here means the method never returns null.
    if (a == null)
    {
      SyncInventoryResponseMessage created = new SyncInventoryResponseMessage();
      ProtoBuf.ProtoReader.NoteObject(created, b);
      a = created;
    }
    return a;
  }

/// <summary>
/// Writes progress as repeated field 1, one length-delimited entry per element in list order; a
/// null list writes no field 1 at all, the same bytes as an empty one.
/// </summary>
private static void Write(SyncLevelMessage a, ProtoBuf.ProtoWriter b)
  {
    // Only the exact type is written: a derived instance could carry members this method has no
    // field for, so ThrowUnexpectedSubtype throws rather than writing part of it.
    if (a.GetType() != typeof(SyncLevelMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(SyncLevelMessage), a.GetType());
    }
    List<UserLevelProgressMetaData> progress = a.progress;
    if (progress != null)
    {
      // Modifying progress while this loop runs makes MoveNext throw, since List enumerators check
      // for changes to the list.
      List<UserLevelProgressMetaData>.Enumerator enumerator = progress.GetEnumerator();
      while (enumerator.MoveNext())
      {
        UserLevelProgressMetaData current = enumerator.Current;
        // The String wire type marks a length-delimited payload, which is how protobuf frames an
        // embedded message; for field 1 the header byte is 0x0A, that is (1 << 3) | 2.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
        // StartSubItem sets up the length prefix and returns a token; EndSubItem with that token
        // settles the length after the nested Write has run, so the two calls must stay paired
        // around it.
        SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
        BackendSerializer.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    // Fields captured as extension data on an earlier read are written after the known fields, so
    // a message passed through Read and Write keeps fields this code has no case for.
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

/// <summary>
/// Collects repeated field 1 as UserLevelProgressMetaData entries; any other field goes to
/// extension data as in the other Read methods.
/// </summary>
private static SyncLevelMessage Read(SyncLevelMessage a, ProtoBuf.ProtoReader b)
  {
    int field;
    while ((field = b.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (a == null)
        {
          SyncLevelMessage created = new SyncLevelMessage();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        // When a already holds a list, entries read here are appended to it instead of replacing
        // it, so reading into a reused object adds to its earlier progress.
        List<UserLevelProgressMetaData> progress = a.progress;
        if (progress == null)
        {
          progress = new List<UserLevelProgressMetaData>();
        }
        // FieldNumber is the number of the header just read, 1 here; the loop below uses it to
        // pull in a run of consecutive field-1 entries without going back through the outer
        // dispatch.
        int fieldNumber = b.FieldNumber;
        do
        {
          // StartSubItem reads the entry's length prefix and limits the reader to that many bytes,
          // so the nested Read stops at the entry's end; passing null makes it build a new object
          // for every entry.
          SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
          UserLevelProgressMetaData item = BackendSerializer.Read((UserLevelProgressMetaData)null, b);
          ProtoBuf.ProtoReader.EndSubItem(token, b);
          progress.Add(item);
        }
        while (b.TryReadFieldHeader(fieldNumber));
        // When TryReadFieldHeader meets a different field it leaves that header unconsumed, and
        // this continue returns to ReadFieldHeader to dispatch it; a later run of field 1 enters
        // the block above again.
        continue;
      }
      if (a == null)
      {
        SyncLevelMessage created = new SyncLevelMessage();
        ProtoBuf.ProtoReader.NoteObject(created, b);
        a = created;
      }
      b.AppendExtensionData(a);
    }
    if (a == null)
    {
      SyncLevelMessage created = new SyncLevelMessage();
      ProtoBuf.ProtoReader.NoteObject(created, b);
      a = created;
    }
    return a;
  }

/// <summary>
/// Writes all three numbers even when zero, as varints in order 1, 2, 3; for example success 1
/// becomes the header 0x10, that is (2 &lt;&lt; 3) | 0, followed by 0x01.
/// </summary>
private static void Write(SyncStarChestResponseMessage a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(SyncStarChestResponseMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(SyncStarChestResponseMessage), a.GetType());
    }
    long time = a.time;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt64(time, b);
    int success = a.success;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(success, b);
    long availableTime = a.availableTime;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt64(availableTime, b);
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Same lazy-create loop as the others; fields 1 and 3 are read with ReadInt64 and field 2 with
  /// ReadInt32, matching the widths written in the method above.
  /// </summary>
  private static SyncStarChestResponseMessage Read(SyncStarChestResponseMessage a, ProtoBuf.ProtoReader b)
  {

    int field;
    while ((field = b.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (a == null)
        {
          SyncStarChestResponseMessage created = new SyncStarChestResponseMessage();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        long value = b.ReadInt64();
        a.time = value;
        continue;
      }
      if (field == 2)
      {
        if (a == null)
        {
          SyncStarChestResponseMessage created = new SyncStarChestResponseMessage();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.success = value;
        continue;
      }
      if (field == 3)
      {
        if (a == null)
        {
          SyncStarChestResponseMessage created = new SyncStarChestResponseMessage();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        long value = b.ReadInt64();
        a.availableTime = value;
        continue;
      }
      if (a == null)
      {
        SyncStarChestResponseMessage created = new SyncStarChestResponseMessage();
        ProtoBuf.ProtoReader.NoteObject(created, b);
        a = created;
      }
      b.AppendExtensionData(a);
    }
    if (a == null)
    {
      SyncStarChestResponseMessage created = new SyncStarChestResponseMessage();
      ProtoBuf.ProtoReader.NoteObject(created, b);
      a = created;
    }
    return a;
  }

/// <summary>
/// Writes ten fields; every int and the bool are always written, zero or false included, while
/// name, badge and description are left out when null, so in that case a reader sees only fields 1
/// to 4, 6, 9 and 10.
/// </summary>
private static void Write(TeamInfo a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(TeamInfo)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(TeamInfo), a.GetType());
    }
    int id = a.id;
    // Header 0x08 is field 1 with wire type Variant; with id 150 the bytes are 0x08 0x96 0x01,
    // because 150 needs two seven-bit groups, the first with its continuation bit set.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(id, b);
    int manager = a.manager;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(manager, b);
    int helpCount = a.helpCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(helpCount, b);
    int helpWeek = a.helpWeek;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(helpWeek, b);
    string name = a.name;
    if (name != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(name, b);
    }
    int count = a.count;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(count, b);
    string badge = a.badge;
    if (badge != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(badge, b);
    }
    string description = a.description;
    if (description != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(description, b);
    }
    bool isClosed = a.isClosed;
    // The bool is sent as a one-byte varint, 0 or 1, under header 0x48, that is (9 << 3) | 0.
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteBoolean(isClosed, b);
    int level = a.level;
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(level, b);
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Fields may arrive in any order, since each header is matched on its own; a repeated number
  /// simply overwrites the member again, and numbers above 10 go to extension data.
  /// </summary>
  private static TeamInfo Read(TeamInfo a, ProtoBuf.ProtoReader b)
  {
    int field;
    while ((field = b.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (a == null)
        {
          TeamInfo created = new TeamInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.id = value;
        continue;
      }
      if (field == 2)
      {
        if (a == null)
        {
          TeamInfo created = new TeamInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.manager = value;
        continue;
      }
      if (field == 3)
      {
        if (a == null)
        {
          TeamInfo created = new TeamInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.helpCount = value;
        continue;
      }
      if (field == 4)
      {
        if (a == null)
        {
          TeamInfo created = new TeamInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.helpWeek = value;
        continue;
      }
      if (field == 5)
      {
        if (a == null)
        {
          TeamInfo created = new TeamInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        // ReadString consumes the length-delimited bytes even when nothing is assigned; the member
        // is set only for a non-null result, so a null leaves any value already on a in place.
        string text = b.ReadString();
        if (text != null)
        {
          a.name = text;
        }
        continue;
      }
      if (field == 6)
      {
        if (a == null)
        {
          TeamInfo created = new TeamInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.count = value;
        continue;
      }
      if (field == 7)
      {
        if (a == null)
        {
          TeamInfo created = new TeamInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        string text = b.ReadString();
        if (text != null)
        {
          a.badge = text;
        }
        continue;
      }
      if (field == 8)
      {
        if (a == null)
        {
          TeamInfo created = new TeamInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        string text = b.ReadString();
        if (text != null)
        {
          a.description = text;
        }
        continue;
      }
      if (field == 9)
      {
        if (a == null)
        {
          TeamInfo created = new TeamInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        bool flag = b.ReadBoolean();
        a.isClosed = flag;
        continue;
      }
      if (field == 10)
      {
        if (a == null)
        {
          TeamInfo created = new TeamInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.level = value;
        continue;
      }
      if (a == null)
      {
        TeamInfo created = new TeamInfo();
        ProtoBuf.ProtoReader.NoteObject(created, b);
        a = created;
      }
      b.AppendExtensionData(a);
    }
    if (a == null)
    {
      TeamInfo created = new TeamInfo();
      ProtoBuf.ProtoReader.NoteObject(created, b);
      a = created;
    }
    return a;
  }

/// <summary>
/// Writes id, count and score always and name and badge only when non-null; order follows the
/// zero-skipping rule below.
/// </summary>
private static void Write(TeamLeaderboardEntryData a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(TeamLeaderboardEntryData)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(TeamLeaderboardEntryData), a.GetType());
    }
    int id = a.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(id, b);
    string name = a.name;
    if (name != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(name, b);
    }
    int count = a.count;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(count, b);
    string badge = a.badge;
    if (badge != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(badge, b);
    }
    int score = a.score;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(score, b);
    int order = a.order;
    // Zero is not written: order 0 produces no field-6 bytes at all, while order 3 produces 0x30
    // 0x03, 0x30 being (6 << 3) | 0.
    if (order != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(order, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Mirrors the write above; since a zero order is never sent, an absent field 6 leaves order at
  /// whatever value the new or supplied object already has.
  /// </summary>
  private static TeamLeaderboardEntryData Read(TeamLeaderboardEntryData a, ProtoBuf.ProtoReader b)
  {
    int field;
    while ((field = b.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (a == null)
        {
          TeamLeaderboardEntryData created = new TeamLeaderboardEntryData();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.id = value;
        continue;
      }
      if (field == 2)
      {
        if (a == null)
        {
          TeamLeaderboardEntryData created = new TeamLeaderboardEntryData();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        string text = b.ReadString();
        if (text != null)
        {
          a.name = text;
        }
        continue;
      }
      if (field == 3)
      {
        if (a == null)
        {
          TeamLeaderboardEntryData created = new TeamLeaderboardEntryData();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.count = value;
        continue;
      }
      if (field == 4)
      {
        if (a == null)
        {
          TeamLeaderboardEntryData created = new TeamLeaderboardEntryData();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        string text = b.ReadString();
        if (text != null)
        {
          a.badge = text;
        }
        continue;
      }
      if (field == 5)
      {
        if (a == null)
        {
          TeamLeaderboardEntryData created = new TeamLeaderboardEntryData();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.score = value;
        continue;
      }
      if (field == 6)
      {
        if (a == null)
        {
          TeamLeaderboardEntryData created = new TeamLeaderboardEntryData();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.order = value;
        continue;
      }
      if (a == null)
      {
        TeamLeaderboardEntryData created = new TeamLeaderboardEntryData();
        ProtoBuf.ProtoReader.NoteObject(created, b);
        a = created;
      }
      b.AppendExtensionData(a);
    }
    if (a == null)
    {
      TeamLeaderboardEntryData created = new TeamLeaderboardEntryData();
      ProtoBuf.ProtoReader.NoteObject(created, b);
      a = created;
    }
    return a;
  }

/// <summary>
/// nick is written only when non-null and clScore only when non-zero; maxLevelReached, helpWeek,
/// helpCount and Id are always emitted, even as zero.
/// </summary>
private static void Write(TeamMemberInfo a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(TeamMemberInfo)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(TeamMemberInfo), a.GetType());
    }
    string nick = a.nick;
    if (nick != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(nick, b);
    }
    int maxLevelReached = a.maxLevelReached;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(maxLevelReached, b);
    int helpWeek = a.helpWeek;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(helpWeek, b);
    int helpCount = a.helpCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(helpCount, b);
    // Field 5 takes its value from the Id member, which is also the member Read assigns for field
    // 5, so the pair round-trips.
    int id = a.Id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(id, b);
    int clScore = a.clScore;
    if (clScore != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(clScore, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Reads the six fields written above; because clScore is skipped at zero, a missing field 6
  /// leaves clScore as the target object already had it.
  /// </summary>
  private static TeamMemberInfo Read(TeamMemberInfo a, ProtoBuf.ProtoReader b)
  {
    int field;
    while ((field = b.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (a == null)
        {
          TeamMemberInfo created = new TeamMemberInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        string text = b.ReadString();
        if (text != null)
        {
          a.nick = text;
        }
        continue;
      }
      if (field == 2)
      {
        if (a == null)
        {
          TeamMemberInfo created = new TeamMemberInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.maxLevelReached = value;
        continue;
      }
      if (field == 3)
      {
        if (a == null)
        {
          TeamMemberInfo created = new TeamMemberInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.helpWeek = value;
        continue;
      }
      if (field == 4)
      {
        if (a == null)
        {
          TeamMemberInfo created = new TeamMemberInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.helpCount = value;
        continue;
      }
      if (field == 5)
      {
        if (a == null)
        {
          TeamMemberInfo created = new TeamMemberInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.Id = value;
        continue;
      }
      if (field == 6)
      {
        if (a == null)
        {
          TeamMemberInfo created = new TeamMemberInfo();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.clScore = value;
        continue;
      }
      if (a == null)
      {
        TeamMemberInfo created = new TeamMemberInfo();
        ProtoBuf.ProtoReader.NoteObject(created, b);
        a = created;
      }
      b.AppendExtensionData(a);
    }
    if (a == null)
    {
      TeamMemberInfo created = new TeamMemberInfo();
      ProtoBuf.ProtoReader.NoteObject(created, b);
      a = created;
    }
    return a;
  }

/// <summary>
/// Writes one progress entry with all three ints always present; when called from
/// Write(SyncLevelMessage) inside a sub-item, these bytes become one length-delimited element. For
/// levelNo 5, score 0 and stars 3 with no extension data the body is 0x08 0x05 0x10 0x00 0x18 0x03,
/// six bytes, framed by the length 0x06.
/// </summary>
private static void Write(UserLevelProgressMetaData a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(UserLevelProgressMetaData)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(UserLevelProgressMetaData), a.GetType());
    }
    int levelNo = a.levelNo;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(levelNo, b);
    int score = a.score;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(score, b);
    int stars = a.stars;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(stars, b);
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Called with a null a from Read(SyncLevelMessage), where the reader is limited to one entry's
  /// bytes, so this loop ends at the entry's last byte and returns a new object each time.
  /// </summary>
  private static UserLevelProgressMetaData Read(UserLevelProgressMetaData a, ProtoBuf.ProtoReader b)
  {
    int field;
    while ((field = b.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (a == null)
        {
          UserLevelProgressMetaData created = new UserLevelProgressMetaData();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.levelNo = value;
        continue;
      }
      if (field == 2)
      {
        if (a == null)
        {
          UserLevelProgressMetaData created = new UserLevelProgressMetaData();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.score = value;
        continue;
      }
      if (field == 3)
      {
        if (a == null)
        {
          UserLevelProgressMetaData created = new UserLevelProgressMetaData();
          ProtoBuf.ProtoReader.NoteObject(created, b);
          a = created;
        }
        int value = b.ReadInt32();
        a.stars = value;
        continue;
      }
      if (a == null)
      {
        UserLevelProgressMetaData created = new UserLevelProgressMetaData();
        ProtoBuf.ProtoReader.NoteObject(created, b);
        a = created;
      }
      b.AppendExtensionData(a);
    }
    if (a == null)
    {
      UserLevelProgressMetaData created = new UserLevelProgressMetaData();
      ProtoBuf.ProtoReader.NoteObject(created, b);
      a = created;
    }
    return a;
  }

  /// <summary>
  /// Leaves out every field holding its default: userId 0, restore 0, and null or empty strings; an
  /// object whose only non-default value is userId 42 writes just 0x08 0x2A.
  /// </summary>
  private static void Write(UserMetaData a, ProtoBuf.ProtoWriter b) {
    if (a.GetType() != typeof(UserMetaData))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(UserMetaData), a.GetType());
    }
    long userId = a.userId;
    if (userId != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt64(userId, b);
    }
    string token = a.token;
    if (token != null)
    {
      // The empty check sits inside the null check, so both null and empty strings are skipped;
      // fbId and fbToken below follow the same two-step rule.
      if (!(token == ""))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(token, b);
      }
    }
    string fbId = a.fbId;
    if (fbId != null)
    {
      if (!(fbId == ""))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(fbId, b);
      }
    }
    string fbToken = a.fbToken;
    if (fbToken != null)
    {
      if (!(fbToken == ""))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(fbToken, b);
      }
    }
    int restore = a.restore;
    // restore goes out under header 0x28, (5 << 3) | 0, only when non-zero.
    if (restore != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(restore, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
}
