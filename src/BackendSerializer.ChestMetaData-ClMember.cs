/*
 * Serializes and deserializes the caravan chest, client and leaderboard messages in protobuf wire
 * format through protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload
 * per type. Each Write emits fields as a tag header followed by a varint or a length-delimited
 * payload. Each Read loops over incoming field headers and assigns the member that matches each
 * field number. Nested messages (a leaderboard inside a response, members inside a leaderboard)
 * are handled by these overloads calling each other, wrapped in StartSubItem/EndSubItem so the
 * nested body is length-prefixed and read within its own bounds. Reads create the target object on
 * the first field and register it with NoteObject, and field numbers without a case are kept as
 * extension data that each Write appends after the known fields, so they survive a read-write
 * round trip.
 */
using System;
public sealed partial class BackendSerializer : ProtoBuf.Meta.TypeModel {
    private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;
    /// <summary>
    /// A derived object makes ThrowUnexpectedSubtype throw before any byte is written, rather than
    /// being written with only this type's fields. toonChest is written only when non-zero, so zero
    /// costs no bytes on the wire.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ChestMetaData instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ChestMetaData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ChestMetaData), instance.GetType());
        int num = instance.toonChest;
        if (num != 0) {
            // The header packs the field number and wire type into one varint, field shifted left
            // 3 ORed with the type, so toonChest = 5 is written as 0x08 then 0x05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Fields that Read had no case for were stored on the instance, and are written back here
        // after the known fields, so they pass through unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads until ReadFieldHeader returns 0 or less, which marks the end of the message or of the
    /// current sub-item. instance is either an object to merge into or null; a new one is made on
    /// the first field or at the end, so even an empty input returns a non-null object. Because
    /// Write omits a zero toonChest, an absent field 1 leaves toonChest at whatever the object
    /// already holds.
    /// </summary>
    private static caravan.protobuf.messages.ChestMetaData Read(caravan.protobuf.messages.ChestMetaData instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            // NoteObject registers the new object with the reader before its fields are filled;
            // the null check is repeated in every case because whichever field arrives first has
            // to create the object.
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ChestMetaData(), source);
            int _toonChest = source.ReadInt32();
            instance.toonChest = _toonChest;
            break;
            default:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ChestMetaData(), source);
            // Any other field number is stored on the instance as extension data rather than
            // dropped, which is what AppendExtensionData in Write re-emits.
            source.AppendExtensionData(instance);
            break;
        }
        // Reached when no field was present at all, for example a zero-length sub-item, so callers
        // always receive an object.
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ChestMetaData(), source);
        return instance;
    }
    /// <summary>
    /// Unlike toonChest, ClId is written even when zero: ClId = 0 produces the two bytes 0x08 0x00.
    /// A negative ClId is written as a sign-extended varint of ten bytes, as protobuf does for
    /// negative int32 values.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClClaimMessage instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ClClaimMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClClaimMessage), instance.GetType());
        int num = instance.ClId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Same loop as the ChestMetaData Read; a repeated field 1 is not rejected, and the last value
    /// read is the one kept.
    /// </summary>
    private static caravan.protobuf.messages.ClClaimMessage Read(caravan.protobuf.messages.ClClaimMessage instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClClaimMessage(), source);
            int _ClId = source.ReadInt32();
            instance.ClId = _ClId;
            break;
            default:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClClaimMessage(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClClaimMessage(), source);
        return instance;
    }
    /// <summary>
    /// success is an int on the wire and in the object, so any integer round-trips unchanged; it is
    /// written as field 1 whatever its value, including zero.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClClaimResponseMessage instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ClClaimResponseMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClClaimResponseMessage), instance.GetType());
        int num = instance.success;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static caravan.protobuf.messages.ClClaimResponseMessage Read(caravan.protobuf.messages.ClClaimResponseMessage instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClClaimResponseMessage(), source);
            int _success = source.ReadInt32();
            instance.success = _success;
            break;
            default:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClClaimResponseMessage(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClClaimResponseMessage(), source);
        return instance;
    }
    /// <summary>
    /// groupId is written unconditionally as field 1, so a zero group id still produces 0x08 0x00.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClGetLeaderboardMessage instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ClGetLeaderboardMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClGetLeaderboardMessage), instance.GetType());
        int num = instance.groupId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static caravan.protobuf.messages.ClGetLeaderboardMessage Read(caravan.protobuf.messages.ClGetLeaderboardMessage instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClGetLeaderboardMessage(), source);
            int _groupId = source.ReadInt32();
            instance.groupId = _groupId;
            break;
            default:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClGetLeaderboardMessage(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClGetLeaderboardMessage(), source);
        return instance;
    }
    /// <summary>
    /// A null leaderboard writes nothing for field 1. Otherwise the header 0x0A (field 1, wire type
    /// 2) comes first, then the ClLeaderboard overload writes the body between StartSubItem and
    /// EndSubItem, which place the body's byte length in front of it.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClGetLeaderboardResponseMessage instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ClGetLeaderboardResponseMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClGetLeaderboardResponseMessage), instance.GetType());
        caravan.protobuf.messages.ClLeaderboard _leaderboard = instance.leaderboard;
        if (_leaderboard != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // The token ties this StartSubItem to its EndSubItem; every start must be ended with
            // its own token, in nesting order, or the length prefixes in the output come out
            // wrong.
            ProtoBuf.SubItemToken _leaderboardToken = ProtoBuf.ProtoWriter.StartSubItem(_leaderboard, dest);
            BackendSerializer.Write(_leaderboard, dest);
            ProtoBuf.ProtoWriter.EndSubItem(_leaderboardToken, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 is merged rather than replaced: the current leaderboard is handed to the
    /// ClLeaderboard Read, which fills that object in place when it exists, so two field-1
    /// occurrences combine into one leaderboard.
    /// </summary>
    private static caravan.protobuf.messages.ClGetLeaderboardResponseMessage Read(caravan.protobuf.messages.ClGetLeaderboardResponseMessage instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClGetLeaderboardResponseMessage(), source);
            caravan.protobuf.messages.ClLeaderboard __leaderboardlocal = instance.leaderboard;
            // StartSubItem reads the length prefix and limits the nested Read to that many bytes,
            // which is why the nested header loop stops at the sub-item boundary; EndSubItem with
            // the same token restores the outer limit.
            ProtoBuf.SubItemToken _leaderboardtoken = ProtoBuf.ProtoReader.StartSubItem(source);
            caravan.protobuf.messages.ClLeaderboard _leaderboard = BackendSerializer.Read(__leaderboardlocal, source);
            ProtoBuf.ProtoReader.EndSubItem(_leaderboardtoken, source);
            // The nested Read ends by creating an object when it has none, so this assignment runs
            // on every field-1 occurrence.
            if (_leaderboard != null) instance.leaderboard = _leaderboard;
            break;
            default:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClGetLeaderboardResponseMessage(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClGetLeaderboardResponseMessage(), source);
        return instance;
    }
    /// <summary>
    /// Each of the three strings is written only when it is neither null nor "", so both cases
    /// leave the field out and a reader keeps the object's existing value. A three-character name
    /// is written as header 0x0A, length byte 0x03, then its UTF-8 bytes.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClientAssetMetaData instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ClientAssetMetaData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClientAssetMetaData), instance.GetType());
        string str = instance.name;
        if (str != null && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        string str0 = instance.url;
        if (str0 != null && str0 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str0, dest);
        }
        string str1 = instance.meta;
        if (str1 != null && str1 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fields may arrive in any order; each case sets only its own member, so a message carrying
    /// only url leaves name and meta as they were on a passed-in instance or as the constructor set
    /// them.
    /// </summary>
    private static caravan.protobuf.messages.ClientAssetMetaData Read(caravan.protobuf.messages.ClientAssetMetaData instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientAssetMetaData(), source);
            string _name = source.ReadString();
            if (_name != null) instance.name = _name;
            break;
            case 2:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientAssetMetaData(), source);
            string _url = source.ReadString();
            if (_url != null) instance.url = _url;
            break;
            case 3:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientAssetMetaData(), source);
            string _meta = source.ReadString();
            if (_meta != null) instance.meta = _meta;
            break;
            default:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientAssetMetaData(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientAssetMetaData(), source);
        return instance;
    }
    /// <summary>
    /// clientVersion and maxLevel are always written; the three per-platform minimum versions only
    /// when non-zero. For clientVersion 12, maxLevel 40 and all minimums 0 the output is 08 0C 10
    /// 28, with nothing for fields 3 to 5.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClientInfo instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ClientInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClientInfo), instance.GetType());
        int num = instance.clientVersion;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num0 = instance.maxLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        int num1 = instance.forceMinAndroidVersion;
        if (num1 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        }
        int num2 = instance.forceMinIOSVersion;
        if (num2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = instance.forceMinAmazonVersion;
        if (num3 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Because Write omits zero minimums, an absent field 3, 4 or 5 is normal input and leaves that
    /// member as the object already had it.
    /// </summary>
    private static caravan.protobuf.messages.ClientInfo Read(caravan.protobuf.messages.ClientInfo instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientInfo(), source);
            int _clientVersion = source.ReadInt32();
            instance.clientVersion = _clientVersion;
            break;
            case 2:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientInfo(), source);
            int _maxLevel = source.ReadInt32();
            instance.maxLevel = _maxLevel;
            break;
            case 3:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientInfo(), source);
            int _forceMinAndroidVersion = source.ReadInt32();
            instance.forceMinAndroidVersion = _forceMinAndroidVersion;
            break;
            case 4:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientInfo(), source);
            int _forceMinIOSVersion = source.ReadInt32();
            instance.forceMinIOSVersion = _forceMinIOSVersion;
            break;
            case 5:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientInfo(), source);
            int _forceMinAmazonVersion = source.ReadInt32();
            instance.forceMinAmazonVersion = _forceMinAmazonVersion;
            break;
            default:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientInfo(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClientInfo(), source);
        return instance;
    }
    /// <summary>
    /// ClId is always written; nickname only when it is neither null nor "", under field 2 with
    /// wire type String, so its header byte is 0x12.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClJoinMessage instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ClJoinMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClJoinMessage), instance.GetType());
        int num = instance.ClId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string str = instance.nickname;
        if (str != null && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static caravan.protobuf.messages.ClJoinMessage Read(caravan.protobuf.messages.ClJoinMessage instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClJoinMessage(), source);
            int _ClId = source.ReadInt32();
            instance.ClId = _ClId;
            break;
            case 2:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClJoinMessage(), source);
            string _nickname = source.ReadString();
            if (_nickname != null) instance.nickname = _nickname;
            break;
            default:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClJoinMessage(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClJoinMessage(), source);
        return instance;
    }
    /// <summary>
    /// The header for field 1 is written before the switch, so an unlisted status makes
    /// ThrowEnumException throw after the header bytes are already in dest. The mapping Join=0,
    /// Rejoin=1, Full=2 is spelled out rather than cast, and must stay identical to the switch in
    /// Read.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClJoinResponseMessage instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ClJoinResponseMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClJoinResponseMessage), instance.GetType());
        caravan.protobuf.messages.ClJoinStatusType enumvalue_status = instance.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (enumvalue_status) {
            case caravan.protobuf.messages.ClJoinStatusType.Join:
            ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
            case caravan.protobuf.messages.ClJoinStatusType.Rejoin:
            ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
            case caravan.protobuf.messages.ClJoinStatusType.Full:
            ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
            default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumvalue_status);
            break;
        }
        // Here leaderboard sits under field 2, while in ClGetLeaderboardResponseMessage it is
        // field 1, so the two messages do not share a wire layout for it.
        caravan.protobuf.messages.ClLeaderboard _leaderboard = instance.leaderboard;
        if (_leaderboard != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken _leaderboardToken = ProtoBuf.ProtoWriter.StartSubItem(_leaderboard, dest);
            BackendSerializer.Write(_leaderboard, dest);
            ProtoBuf.ProtoWriter.EndSubItem(_leaderboardToken, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// status is checked when read: 0, 1 and 2 become Join, Rejoin and Full, and any other number,
    /// for example 3, makes ThrowEnumException fail the read instead of storing a value outside the
    /// enum.
    /// </summary>
    private static caravan.protobuf.messages.ClJoinResponseMessage Read(caravan.protobuf.messages.ClJoinResponseMessage instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClJoinResponseMessage(), source);
            int _status = source.ReadInt32();
            switch (_status) {
                case 0:
                instance.status = caravan.protobuf.messages.ClJoinStatusType.Join;
                break;
                case 1:
                instance.status = caravan.protobuf.messages.ClJoinStatusType.Rejoin;
                break;
                case 2:
                instance.status = caravan.protobuf.messages.ClJoinStatusType.Full;
                break;
                default:
                source.ThrowEnumException(typeof(caravan.protobuf.messages.ClJoinStatusType), _status);
                break;
            }
            break;
            case 2:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClJoinResponseMessage(), source);
            // Merged into any existing leaderboard in the same way as in the
            // ClGetLeaderboardResponseMessage Read.
            caravan.protobuf.messages.ClLeaderboard __leaderboardlocal = instance.leaderboard;
            ProtoBuf.SubItemToken _leaderboardtoken = ProtoBuf.ProtoReader.StartSubItem(source);
            caravan.protobuf.messages.ClLeaderboard _leaderboard = BackendSerializer.Read(__leaderboardlocal, source);
            ProtoBuf.ProtoReader.EndSubItem(_leaderboardtoken, source);
            if (_leaderboard != null) instance.leaderboard = _leaderboard;
            break;
            default:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClJoinResponseMessage(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClJoinResponseMessage(), source);
        return instance;
    }
    /// <summary>
    /// Writes the enum on its own as field 1 with the same 0, 1, 2 mapping as the status field; any
    /// other value throws after the header has been written.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClJoinStatusType value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case caravan.protobuf.messages.ClJoinStatusType.Join:
            ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
            case caravan.protobuf.messages.ClJoinStatusType.Rejoin:
            ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
            case caravan.protobuf.messages.ClJoinStatusType.Full:
            ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
            default:
            // Reached for any value that is not one of the three named members, such as a cast
            // integer.
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Reads only the varint value, so the field header must already have been consumed by the
    /// caller; the value parameter is ignored, so nothing is merged. The final return is reached
    /// only if ThrowEnumException returns.
    /// </summary>
    private static caravan.protobuf.messages.ClJoinStatusType Read(caravan.protobuf.messages.ClJoinStatusType value, ProtoBuf.ProtoReader source) {
        int num = source.ReadInt32();
        switch (num) {
            case 0:
            return caravan.protobuf.messages.ClJoinStatusType.Join;
            case 1:
            return caravan.protobuf.messages.ClJoinStatusType.Rejoin;
            case 2:
            return caravan.protobuf.messages.ClJoinStatusType.Full;
            default:
            source.ThrowEnumException(typeof(caravan.protobuf.messages.ClJoinStatusType), num);
            return default(caravan.protobuf.messages.ClJoinStatusType);
        }
    }
    /// <summary>
    /// groupId is always written as field 1; each member becomes its own length-delimited field-2
    /// entry in list order, unpacked, so three members give three 0x12 headers, each followed by
    /// that member's length and body. A null list writes no field 2, the same as an empty one.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClLeaderboard instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ClLeaderboard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClLeaderboard), instance.GetType());
        int num = instance.groupId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        System.Collections.Generic.List<caravan.protobuf.messages.ClMember> _members = instance.members;
        if (_members != null) {
            System.Collections.Generic.List<caravan.protobuf.messages.ClMember>.Enumerator arr0 = _members.GetEnumerator();
            while(arr0.MoveNext()) {
                // Each element goes to the ClMember Write, which starts by calling GetType on it,
                // so every element must be non-null.
                caravan.protobuf.messages.ClMember _item = arr0.Current;
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken _itemToken = ProtoBuf.ProtoWriter.StartSubItem(_item, dest);
                    BackendSerializer.Write(_item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(_itemToken, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static caravan.protobuf.messages.ClLeaderboard Read(caravan.protobuf.messages.ClLeaderboard instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClLeaderboard(), source);
            int _groupId = source.ReadInt32();
            instance.groupId = _groupId;
            break;
            case 2:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClLeaderboard(), source);
            // When the leaderboard already has a members list, entries are appended to it, so
            // reading into a populated leaderboard adds members rather than replacing them.
            System.Collections.Generic.List<caravan.protobuf.messages.ClMember> _members = instance.members ?? new System.Collections.Generic.List<caravan.protobuf.messages.ClMember>();
            // The field number is saved so the loop can consume a run of consecutive field-2
            // entries in one pass; a field-2 entry that comes after some other field enters this
            // case again.
            int ___memberstag = source.FieldNumber;
            do {
                caravan.protobuf.messages.ClMember _item;
                ProtoBuf.SubItemToken _itemtoken = ProtoBuf.ProtoReader.StartSubItem(source);
                // Each member is read into a fresh object, since null is passed, and is never
                // merged into an existing member.
                _item = BackendSerializer.Read((caravan.protobuf.messages.ClMember)null, source);
                ProtoBuf.ProtoReader.EndSubItem(_itemtoken, source);
                _members.Add(_item);
            }while (source.TryReadFieldHeader(___memberstag));
            break;
            default:
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClLeaderboard(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.ClLeaderboard(), source);
        return instance;
    }
    /// <summary>
    /// Unlike ClientAssetMetaData, id and nickname are skipped only when null, so an empty string
    /// is still written as a header plus a zero length byte and reads back as an empty string
    /// rather than the object's default.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClMember instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ClMember)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClMember), instance.GetType());
        string str = instance.id;
        if (str != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        string str0 = instance.nickname;
        if (str0 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str0, dest);
        }
        // score is written even when zero, so every member on the wire carries a score field.
        int num = instance.score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // enterDate is a 64-bit varint under field 4, header 0x20; a value of 300 is written as 20
        // AC 02, the low seven bits first with the continuation bit set.
        long _enterDate = instance.enterDate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(_enterDate, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
