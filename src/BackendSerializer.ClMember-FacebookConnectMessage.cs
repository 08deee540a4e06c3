/*
 * Converts game backend messages to and from protocol-buffer wire data, as private static
 * overloads on the partial BackendSerializer type model: ClMember is read, FacebookConnectMessage
 * is written, and ClStatusMessage, ClStatusResponseMessage, ClStatusType, ClSyncLevelMessage,
 * ClSyncLevelResponseMessage, ClUserScoresMessage, ClUserScoresResponseMessage and EventData are
 * both read and written. Each message Write rejects subclasses, emits its fields in ascending
 * field number as a header followed by a value, and ends with any stored extension data. Each
 * message Read loops over field headers until none remain, builds its target on first need, and
 * keeps unrecognised fields as extension data. Nested messages are framed by
 * StartSubItem/EndSubItem pairs around a call to the overload for the inner type, so the overloads
 * call one another by type. The overloads share no state beyond the reader or writer passed in.
 */
using System;
using System.Collections.Generic;
public sealed partial class BackendSerializer : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Fills a ClMember from the reader. If the caller passes an existing instance, fields found on
  /// the wire overwrite it and absent fields keep their values. If the caller passes null, a new
  /// object is created. Field 1 goes to id, 2 to nickname, 3 to score as int32, and 4 to enterDate
  /// as int64.
  /// </summary>
  private static global::caravan.protobuf.messages.ClMember Read(global::caravan.protobuf.messages.ClMember instance, global::ProtoBuf.ProtoReader source) {
    int fieldNumber;
    // ReadFieldHeader returns a value of 0 or less when the current message or sub-item has no
    // more fields, and that ends the loop. Fields can arrive in any order, and a repeated scalar
    // field simply overwrites the earlier value.
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1:
          // The object is created lazily inside each case. NoteObject registers it with the reader
          // straight after construction, before any field is assigned into it.
          if (instance==null) {global::caravan.protobuf.messages.ClMember tmp = new global::caravan.protobuf.messages.ClMember(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {string tmp = source.ReadString(); if (tmp != null) instance.id = tmp;}
          continue;
        case 2:
          if (instance==null) {global::caravan.protobuf.messages.ClMember tmp = new global::caravan.protobuf.messages.ClMember(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {string tmp = source.ReadString(); if (tmp != null) instance.nickname = tmp;}
          continue;
        case 3:
          if (instance==null) {global::caravan.protobuf.messages.ClMember tmp = new global::caravan.protobuf.messages.ClMember(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.score = tmp;}
          continue;
        case 4:
          if (instance==null) {global::caravan.protobuf.messages.ClMember tmp = new global::caravan.protobuf.messages.ClMember(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {long tmp = source.ReadInt64(); instance.enterDate = tmp;}
          continue;
        // Any field number not listed above still forces an instance to exist, because the unknown
        // data is stored on that object.
        default:
          if (instance==null) {global::caravan.protobuf.messages.ClMember tmp = new global::caravan.protobuf.messages.ClMember(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          // AppendExtensionData consumes the unrecognised field and keeps it on the instance. The
          // matching Write overloads emit it again through ProtoWriter.AppendExtensionData, so
          // unknown fields are carried through a read and a later write.
          source.AppendExtensionData(instance);
          continue;
      }
    }
    // An empty message, where the loop never runs, still yields a fresh default ClMember rather
    // than null, so callers never receive null from this method.
    if (instance==null) {global::caravan.protobuf.messages.ClMember tmp = new global::caravan.protobuf.messages.ClMember(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
    return instance;
  }
  /// <summary>
  /// Serialises a ClStatusMessage. maxLevel is always emitted, even at 0, while groupId is emitted
  /// only when it is non-zero. For example, maxLevel 0 and groupId 0 produce just the bytes 08 00,
  /// while groupId 5 adds 10 05.
  /// </summary>
  private static void Write(global::caravan.protobuf.messages.ClStatusMessage instance, global::ProtoBuf.ProtoWriter dest) {
    // Only the exact type is accepted. A subclass instance is refused by ThrowUnexpectedSubtype
    // instead of being written with its extra members silently dropped.
    if (instance.GetType() != typeof(global::caravan.protobuf.messages.ClStatusMessage))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.ClStatusMessage), instance.GetType());
    {int tmp = instance.maxLevel; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
    {int tmp = instance.groupId; if(tmp != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads a ClStatusMessage: field 1 into maxLevel and field 2 into groupId, both as int32. This
  /// follows the same lazy-create and extension-data pattern as the ClMember reader.
  /// </summary>
  private static global::caravan.protobuf.messages.ClStatusMessage Read(global::caravan.protobuf.messages.ClStatusMessage instance, global::ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1:
          if (instance==null) {global::caravan.protobuf.messages.ClStatusMessage tmp = new global::caravan.protobuf.messages.ClStatusMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.maxLevel = tmp;}
          continue;
        case 2:
          if (instance==null) {global::caravan.protobuf.messages.ClStatusMessage tmp = new global::caravan.protobuf.messages.ClStatusMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.groupId = tmp;}
          continue;
        default:
          if (instance==null) {global::caravan.protobuf.messages.ClStatusMessage tmp = new global::caravan.protobuf.messages.ClStatusMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance==null) {global::caravan.protobuf.messages.ClStatusMessage tmp = new global::caravan.protobuf.messages.ClStatusMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
    return instance;
  }
  /// <summary>
  /// Serialises a ClStatusResponseMessage. status is always written as field 1. ClId and duration
  /// are skipped when zero, leaderboard is skipped when null, and levels and rewards are skipped
  /// when null or empty.
  /// </summary>
  private static void Write(global::caravan.protobuf.messages.ClStatusResponseMessage instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::caravan.protobuf.messages.ClStatusResponseMessage))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.ClStatusResponseMessage), instance.GetType());
    {global::caravan.protobuf.messages.ClStatusType tmp = instance.status; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); switch (tmp) { 
      case global::caravan.protobuf.messages.ClStatusType.SUCCESS:
        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        break;
      case global::caravan.protobuf.messages.ClStatusType.FAIL:
        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case global::caravan.protobuf.messages.ClStatusType.NOGROUP:
        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case global::caravan.protobuf.messages.ClStatusType.NOUSER:
        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      // A status value outside the four named members cannot be encoded, so ThrowEnumException
      // reports it rather than sending an unknown number.
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
        break;
    }}
    {int tmp = instance.ClId; if(tmp != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}}
    {long tmp = instance.duration; if(tmp != default(long)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);}}
    {global::caravan.protobuf.messages.ClLeaderboard tmp = instance.leaderboard; if(tmp != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest); Write(tmp, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
    {string tmp = instance.levels; if(tmp != null && tmp != "") {global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);}}
    {string tmp = instance.rewards; if(tmp != null && tmp != "") {global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);}}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads a ClStatusResponseMessage, reversing the Write mapping. The status number is translated
  /// back to the enum, and the leaderboard sub-message is decoded through the ClLeaderboard
  /// overload.
  /// </summary>
  private static global::caravan.protobuf.messages.ClStatusResponseMessage Read(global::caravan.protobuf.messages.ClStatusResponseMessage instance, global::ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1:
          if (instance==null) {global::caravan.protobuf.messages.ClStatusResponseMessage tmp = new global::caravan.protobuf.messages.ClStatusResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); switch (tmp) {
            case 0:
              tmp = (int)global::caravan.protobuf.messages.ClStatusType.SUCCESS;
              break;
            case 1:
              tmp = (int)global::caravan.protobuf.messages.ClStatusType.FAIL;
              break;
            case 2:
              tmp = (int)global::caravan.protobuf.messages.ClStatusType.NOGROUP;
              break;
            case 3:
              tmp = (int)global::caravan.protobuf.messages.ClStatusType.NOUSER;
              break;
            // A number outside 0 to 3 is handed to ThrowEnumException, so unknown status codes are
            // rejected rather than cast into an unnamed enum value.
            default:
              source.ThrowEnumException(typeof(global::caravan.protobuf.messages.ClStatusType), tmp);
              break;
          } instance.status = (global::caravan.protobuf.messages.ClStatusType)tmp;}
          continue;
        case 2:
          if (instance==null) {global::caravan.protobuf.messages.ClStatusResponseMessage tmp = new global::caravan.protobuf.messages.ClStatusResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.ClId = tmp;}
          continue;
        case 3:
          if (instance==null) {global::caravan.protobuf.messages.ClStatusResponseMessage tmp = new global::caravan.protobuf.messages.ClStatusResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {long tmp = source.ReadInt64(); instance.duration = tmp;}
          continue;
        case 4:
          if (instance==null) {global::caravan.protobuf.messages.ClStatusResponseMessage tmp = new global::caravan.protobuf.messages.ClStatusResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {global::caravan.protobuf.messages.ClLeaderboard tmp = instance.leaderboard; var token = global::ProtoBuf.ProtoReader.StartSubItem(source); tmp = Read(tmp, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); if (tmp != null) instance.leaderboard = tmp;}
          continue;
        case 5:
          if (instance==null) {global::caravan.protobuf.messages.ClStatusResponseMessage tmp = new global::caravan.protobuf.messages.ClStatusResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {string tmp = source.ReadString(); if (tmp != null) instance.levels = tmp;}
          continue;
        case 6:
          if (instance==null) {global::caravan.protobuf.messages.ClStatusResponseMessage tmp = new global::caravan.protobuf.messages.ClStatusResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {string tmp = source.ReadString(); if (tmp != null) instance.rewards = tmp;}
          continue;
        default:
          if (instance==null) {global::caravan.protobuf.messages.ClStatusResponseMessage tmp = new global::caravan.protobuf.messages.ClStatusResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance==null) {global::caravan.protobuf.messages.ClStatusResponseMessage tmp = new global::caravan.protobuf.messages.ClStatusResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
    return instance;
  }
  /// <summary>
  /// Writes a bare ClStatusType as field 1 with a varint value, using the same 0 to 3 mapping as
  /// the status field of the response message.
  /// </summary>
  private static void Write(global::caravan.protobuf.messages.ClStatusType instance, global::ProtoBuf.ProtoWriter dest) {
    {global::caravan.protobuf.messages.ClStatusType tmp = instance; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); switch (tmp) { 
      case global::caravan.protobuf.messages.ClStatusType.SUCCESS:
        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        break;
      case global::caravan.protobuf.messages.ClStatusType.FAIL:
        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case global::caravan.protobuf.messages.ClStatusType.NOGROUP:
        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case global::caravan.protobuf.messages.ClStatusType.NOUSER:
        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
        break;
    }}
  }
  /// <summary>
  /// Decodes a ClStatusType value. It reads no header of its own, so the caller must already have
  /// read the field header before calling it.
  /// </summary>
  private static global::caravan.protobuf.messages.ClStatusType Read(global::caravan.protobuf.messages.ClStatusType instance, global::ProtoBuf.ProtoReader source) {
    // Only one int32 is consumed. The incoming instance argument is overwritten for each known
    // number and is returned unchanged only on the error path.
    int value = source.ReadInt32();
    switch (value) {
      case 0:
        instance = global::caravan.protobuf.messages.ClStatusType.SUCCESS;
        break;
      case 1:
        instance = global::caravan.protobuf.messages.ClStatusType.FAIL;
        break;
      case 2:
        instance = global::caravan.protobuf.messages.ClStatusType.NOGROUP;
        break;
      case 3:
        instance = global::caravan.protobuf.messages.ClStatusType.NOUSER;
        break;
      default:
        source.ThrowEnumException(typeof(global::caravan.protobuf.messages.ClStatusType), value);
        break;
    }
    return instance;
  }
  /// <summary>
  /// Serialises a ClSyncLevelMessage. index, levelId and ClId are all emitted even when 0. With all
  /// three at 0 the output is 08 00 10 00 18 00.
  /// </summary>
  private static void Write(global::caravan.protobuf.messages.ClSyncLevelMessage instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::caravan.protobuf.messages.ClSyncLevelMessage))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.ClSyncLevelMessage), instance.GetType());
    {int tmp = instance.index; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
    {int tmp = instance.levelId; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
    {int tmp = instance.ClId; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads a ClSyncLevelMessage, mapping field 1 to index, 2 to levelId and 3 to ClId, all as
  /// int32.
  /// </summary>
  private static global::caravan.protobuf.messages.ClSyncLevelMessage Read(global::caravan.protobuf.messages.ClSyncLevelMessage instance, global::ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1:
          if (instance==null) {global::caravan.protobuf.messages.ClSyncLevelMessage tmp = new global::caravan.protobuf.messages.ClSyncLevelMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.index = tmp;}
          continue;
        case 2:
          if (instance==null) {global::caravan.protobuf.messages.ClSyncLevelMessage tmp = new global::caravan.protobuf.messages.ClSyncLevelMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.levelId = tmp;}
          continue;
        case 3:
          if (instance==null) {global::caravan.protobuf.messages.ClSyncLevelMessage tmp = new global::caravan.protobuf.messages.ClSyncLevelMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.ClId = tmp;}
          continue;
        default:
          if (instance==null) {global::caravan.protobuf.messages.ClSyncLevelMessage tmp = new global::caravan.protobuf.messages.ClSyncLevelMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance==null) {global::caravan.protobuf.messages.ClSyncLevelMessage tmp = new global::caravan.protobuf.messages.ClSyncLevelMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
    return instance;
  }
  /// <summary>
  /// Serialises a ClSyncLevelResponseMessage, whose only field is an optional leaderboard
  /// sub-message on field 1.
  /// </summary>
  private static void Write(global::caravan.protobuf.messages.ClSyncLevelResponseMessage instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::caravan.protobuf.messages.ClSyncLevelResponseMessage))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.ClSyncLevelResponseMessage), instance.GetType());
    {global::caravan.protobuf.messages.ClLeaderboard tmp = instance.leaderboard; if(tmp != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest); Write(tmp, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads a ClSyncLevelResponseMessage. A leaderboard that is already present is reused as the
  /// merge target for field 1, in the same way as in the status response reader.
  /// </summary>
  private static global::caravan.protobuf.messages.ClSyncLevelResponseMessage Read(global::caravan.protobuf.messages.ClSyncLevelResponseMessage instance, global::ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1:
          if (instance==null) {global::caravan.protobuf.messages.ClSyncLevelResponseMessage tmp = new global::caravan.protobuf.messages.ClSyncLevelResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {global::caravan.protobuf.messages.ClLeaderboard tmp = instance.leaderboard; var token = global::ProtoBuf.ProtoReader.StartSubItem(source); tmp = Read(tmp, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); if (tmp != null) instance.leaderboard = tmp;}
          continue;
        default:
          if (instance==null) {global::caravan.protobuf.messages.ClSyncLevelResponseMessage tmp = new global::caravan.protobuf.messages.ClSyncLevelResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance==null) {global::caravan.protobuf.messages.ClSyncLevelResponseMessage tmp = new global::caravan.protobuf.messages.ClSyncLevelResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
    return instance;
  }
  /// <summary>
  /// Serialises a ClUserScoresMessage. Each id is written unpacked, with its own field-1 header. A
  /// null or empty idList writes no field at all.
  /// </summary>
  private static void Write(global::caravan.protobuf.messages.ClUserScoresMessage instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::caravan.protobuf.messages.ClUserScoresMessage))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.ClUserScoresMessage), instance.GetType());
    {List<long> tmp = instance.idList; if(tmp != null) {
      foreach(var item in tmp) {
        // Each element gets its own header. For example, ids 7 and 300 become 08 07 08 AC 02,
        // because 300 needs two varint bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt64(item, dest);
      }
    }}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads a ClUserScoresMessage. Field 1 is accepted in both the packed and the unpacked wire
  /// layout, so data from either kind of encoder decodes.
  /// </summary>
  private static global::caravan.protobuf.messages.ClUserScoresMessage Read(global::caravan.protobuf.messages.ClUserScoresMessage instance, global::ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1:
          if (instance==null) {global::caravan.protobuf.messages.ClUserScoresMessage tmp = new global::caravan.protobuf.messages.ClUserScoresMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {List<long> tmp = instance.idList ?? new List<long>(); 
            // A length-delimited wire type on a repeated varint field means packed encoding. For
            // example, 0A 03 07 AC 02 is one block holding 7 and 300, read until HasSubValue finds
            // the block exhausted.
            if (source.WireType == global::ProtoBuf.WireType.String) {
              var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {tmp.Add(source.ReadInt64());}
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else {
              // This branch handles the unpacked layout. The field number is remembered so that
              // consecutive headers for the same field can be taken in this one pass.
              int reservedTag = source.FieldNumber;
              // TryReadFieldHeader consumes the next header only if it carries the same field
              // number. Otherwise the header is left for the outer loop to read. For example, a
              // stream of fields 1, 1, 2 adds two ids and then hands field 2 to the default case.
              do {tmp.Add(source.ReadInt64());} while (source.TryReadFieldHeader(reservedTag));
            }
        }
          continue;
        default:
          if (instance==null) {global::caravan.protobuf.messages.ClUserScoresMessage tmp = new global::caravan.protobuf.messages.ClUserScoresMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance==null) {global::caravan.protobuf.messages.ClUserScoresMessage tmp = new global::caravan.protobuf.messages.ClUserScoresMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
    return instance;
  }
  /// <summary>
  /// Serialises a ClUserScoresResponseMessage. Each member is emitted as its own length-delimited
  /// field-1 sub-message through the ClMember Write overload.
  /// </summary>
  private static void Write(global::caravan.protobuf.messages.ClUserScoresResponseMessage instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::caravan.protobuf.messages.ClUserScoresResponseMessage))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.ClUserScoresResponseMessage), instance.GetType());
    {List<global::caravan.protobuf.messages.ClMember> tmp = instance.member; if(tmp != null) {
      foreach(var item in tmp) {
        // Each member gets its own StartSubItem/EndSubItem pair, so every ClMember is framed
        // separately on the wire.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); var subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
      }
    }}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads a ClUserScoresResponseMessage. Each field-1 sub-message is decoded into a new ClMember
  /// and added to the list.
  /// </summary>
  private static global::caravan.protobuf.messages.ClUserScoresResponseMessage Read(global::caravan.protobuf.messages.ClUserScoresResponseMessage instance, global::ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1:
          if (instance==null) {global::caravan.protobuf.messages.ClUserScoresResponseMessage tmp = new global::caravan.protobuf.messages.ClUserScoresResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {List<global::caravan.protobuf.messages.ClMember> tmp = instance.member ?? new List<global::caravan.protobuf.messages.ClMember>(); int reservedTag = source.FieldNumber;
          do {
            var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null makes the ClMember reader create a fresh object for each element, so
            // list entries never share or merge state.
            global::caravan.protobuf.messages.ClMember tmpItem = Read((global::caravan.protobuf.messages.ClMember)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
            tmp.Add(tmpItem);
        } while (source.TryReadFieldHeader(reservedTag));}
          continue;
        default:
          if (instance==null) {global::caravan.protobuf.messages.ClUserScoresResponseMessage tmp = new global::caravan.protobuf.messages.ClUserScoresResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance==null) {global::caravan.protobuf.messages.ClUserScoresResponseMessage tmp = new global::caravan.protobuf.messages.ClUserScoresResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
    return instance;
  }
  /// <summary>
  /// Serialises EventData. Every numeric field, id, type, duration, minLevel, maxLevel, filter and
  /// version, is always emitted, including zeros. Only data can be left out.
  /// </summary>
  private static void Write(global::caravan.protobuf.messages.EventData instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::caravan.protobuf.messages.EventData))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.EventData), instance.GetType());
    {long tmp = instance.id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);}
    {int tmp = instance.type; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
    {long tmp = instance.duration; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);}
    {int tmp = instance.minLevel; global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
    {int tmp = instance.maxLevel; global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
    {int tmp = instance.filter; global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
    {string tmp = instance.data; if(tmp != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);}}
    {int tmp = instance.version; global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads EventData fields 1 to 8 into id, type, duration, minLevel, maxLevel, filter, data and
  /// version, with int64 for id and duration and int32 for the other numbers.
  /// </summary>
  private static global::caravan.protobuf.messages.EventData Read(global::caravan.protobuf.messages.EventData instance, global::ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1:
          if (instance==null) {global::caravan.protobuf.messages.EventData tmp = new global::caravan.protobuf.messages.EventData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {long tmp = source.ReadInt64(); instance.id = tmp;}
          continue;
        case 2:
          if (instance==null) {global::caravan.protobuf.messages.EventData tmp = new global::caravan.protobuf.messages.EventData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.type = tmp;}
          continue;
        case 3:
          if (instance==null) {global::caravan.protobuf.messages.EventData tmp = new global::caravan.protobuf.messages.EventData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {long tmp = source.ReadInt64(); instance.duration = tmp;}
          continue;
        case 4:
          if (instance==null) {global::caravan.protobuf.messages.EventData tmp = new global::caravan.protobuf.messages.EventData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.minLevel = tmp;}
          continue;
        case 5:
          if (instance==null) {global::caravan.protobuf.messages.EventData tmp = new global::caravan.protobuf.messages.EventData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.maxLevel = tmp;}
          continue;
        case 6:
          if (instance==null) {global::caravan.protobuf.messages.EventData tmp = new global::caravan.protobuf.messages.EventData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.filter = tmp;}
          continue;
        case 7:
          if (instance==null) {global::caravan.protobuf.messages.EventData tmp = new global::caravan.protobuf.messages.EventData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {string tmp = source.ReadString(); if (tmp != null) instance.data = tmp;}
          continue;
        case 8:
          if (instance==null) {global::caravan.protobuf.messages.EventData tmp = new global::caravan.protobuf.messages.EventData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          {int tmp = source.ReadInt32(); instance.version = tmp;}
          continue;
        default:
          if (instance==null) {global::caravan.protobuf.messages.EventData tmp = new global::caravan.protobuf.messages.EventData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
          source.AppendExtensionData(instance);
          continue;
      }
    }
    // With no fields present, this still returns a default EventData object instead of null.
    if (instance==null) {global::caravan.protobuf.messages.EventData tmp = new global::caravan.protobuf.messages.EventData(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); instance = tmp;}
    return instance;
  }
  /// <summary>
  /// Serialises a FacebookConnectMessage with fbToken on field 1 and autoLoginId on field 2,
  /// followed by any extension data.
  /// </summary>
  private static void Write(global::caravan.protobuf.messages.FacebookConnectMessage instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::caravan.protobuf.messages.FacebookConnectMessage))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.FacebookConnectMessage), instance.GetType());
    {string tmp = instance.fbToken; if(tmp != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);}}
    {string tmp = instance.autoLoginId; if(tmp != null && tmp != "") {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);}}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
}
