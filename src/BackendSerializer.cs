/*
 * Converts the caravan message classes to and from the protobuf wire format through a TypeModel
 * subclass with one Write and one Read routine per message type, so no reflection is needed at run
 * time. protobuf-net first asks GetKeyImpl for an integer key for a type. It then calls Serialize
 * or Deserialize with that key, and each one switches on the key, casts the boxed object to the
 * matching class and calls that class's overload. Read routines loop over field headers, create
 * the target object on first need and keep unrecognised fields as extension data. Write routines
 * emit the known fields in ascending field number and then append any stored extension data. The
 * key numbering in knownTypes, Serialize and Deserialize must stay identical, because a mismatch
 * would send an object to another type's routine.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class BackendSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a UserMetaData from the reader and merges into instance when one is passed: fields
    /// absent from the stream keep their current values, and a field that repeats leaves the last
    /// value read. When instance is null, the object is created on the first field, or after the
    /// loop if the message has no fields, so the result is never null.
    /// </summary>
    private static caravan.protobuf.messages.UserMetaData Read(caravan.protobuf.messages.UserMetaData instance, global::ProtoBuf.ProtoReader _reader)
    {
        int num;
        // ReadFieldHeader returns the next field number and 0 once the current message has no more
        // fields, so the loop stops at the message boundary. Fields may arrive in any order
        // because each one is dispatched on its own number.
        while ((num = _reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                {
                    // Each branch repeats this lazy creation because any field number can be the
                    // first one in the stream, and every later field needs an object to write
                    // into.
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.UserMetaData();
                        // NoteObject registers the new object with the reader straight after
                        // construction, before its fields are filled, so that reference tracking
                        // in the reader can resolve later references to it.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    // Field 1 is a varint that is read as a 64-bit integer, so values above the
                    // int range survive. For example, 300 arrives as the bytes 0xAC 0x02.
                    long userId=_reader.ReadInt64();
                    instance.userId = userId;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.UserMetaData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    string val=_reader.ReadString();
                    // A null result leaves the existing token untouched instead of clearing it, so
                    // a merge into an existing object only overwrites this field when a value was
                    // actually read.
                    if (val != null)
                    {
                        instance.token = val;
                    }
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.UserMetaData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    string val=_reader.ReadString();
                    if (val != null)
                    {
                        instance.fbId = val;
                    }
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.UserMetaData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    string val=_reader.ReadString();
                    if (val != null)
                    {
                        instance.fbToken = val;
                    }
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.UserMetaData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    // Field 5 is read as a 32-bit varint into restore. Written zero values are
                    // still read and assigned, which overwrites any previous value of an existing
                    // instance.
                    int restore=_reader.ReadInt32();
                    instance.restore = restore;
                    break;
                }
                // Any field number without its own case lands here, including numbers added to the
                // message on the other side of the connection.
                default:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.UserMetaData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    // AppendExtensionData copies the raw bytes of the unknown field into the
                    // instance's extension store. A later Write can then emit the field again, so
                    // unknown data round-trips instead of being dropped.
                    _reader.AppendExtensionData(instance);
                    break;
                }
            }
        // Covers an empty message, where the loop body never ran. The caller still gets a new,
        // registered instance rather than null.
        if (instance == null)
        {
            instance = new caravan.protobuf.messages.UserMetaData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
        }
        return instance;
    }
    /// <summary>
    /// Writes a ValidatePaymentMessage as fields 1 to 4 in ascending order, followed by any
    /// extension data kept from an earlier read. Field numbers here must match the cases in the
    /// Read overload for the same type, or values would land in the wrong members on the other
    /// side.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ValidatePaymentMessage instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact class is accepted. A derived object makes ThrowUnexpectedSubtype throw,
        // because this routine knows only the base fields and would silently drop the subclass's
        // data.
        if (instance.GetType() != typeof(caravan.protobuf.messages.ValidatePaymentMessage))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ValidatePaymentMessage), instance.GetType());
        }
        // store is written unconditionally, even when it is zero. With store = 3 the output is tag
        // byte 0x08 (field 1 shifted left by 3, wire type 0) followed by 0x03.
        int store = instance.store;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(store, dest);
        string message=instance.message;
        // A null message writes nothing, so the reader keeps its own current value for that
        // member. An empty string is not null and is still written as a header plus a zero length.
        if (message == null)
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(message, dest);
        }
        string receipt=instance.receipt;
        if (receipt == null)
        {
        }
        else
        {
            // receipt goes out as field 3 in this request type. The response type below uses field
            // 2 for its receipt, so the numbers must not be copied between the two.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(receipt, dest);
        }
        string transactionId=instance.transactionId;
        if (transactionId == null)
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(transactionId, dest);
        }
        // Runs last, so any unknown fields kept from a previous Read follow the known fields in
        // the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a ValidatePaymentMessage in the same way as the UserMetaData reader, with lazy
    /// creation, merging into a passed instance and extension data for unknown fields. Its field
    /// numbers mirror the Write overload above.
    /// </summary>
    private static caravan.protobuf.messages.ValidatePaymentMessage Read(caravan.protobuf.messages.ValidatePaymentMessage instance, global::ProtoBuf.ProtoReader _reader)
    {
        int num;
        while ((num = _reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.ValidatePaymentMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    // Field 1 store is a 32-bit varint. Because the writer always emits it, a
                    // round trip always sets store, including to zero.
                    int store=_reader.ReadInt32();
                    instance.store = store;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.ValidatePaymentMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    string val=_reader.ReadString();
                    if (val != null)
                    {
                        instance.message = val;
                    }
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.ValidatePaymentMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    string val=_reader.ReadString();
                    if (val != null)
                    {
                        instance.receipt = val;
                    }
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.ValidatePaymentMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    string val=_reader.ReadString();
                    if (val != null)
                    {
                        instance.transactionId = val;
                    }
                    break;
                }
                default:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.ValidatePaymentMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    _reader.AppendExtensionData(instance);
                    break;
                }
            }
        // Guarantees a non-null, registered result when the stream held no fields for this
        // message.
        if (instance == null)
        {
            instance = new caravan.protobuf.messages.ValidatePaymentMessage();
            global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
        }
        return instance;
    }
    /// <summary>
    /// Writes a ValidatePaymentResponseMessage. Unlike the request writer, it omits some default
    /// values: result is always sent, receipt and replySignature only when non-null, products only
    /// when non-empty, and adviceConsume only when non-zero.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ValidatePaymentResponseMessage instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(caravan.protobuf.messages.ValidatePaymentResponseMessage))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ValidatePaymentResponseMessage), instance.GetType());
        }
        // result is always emitted as field 1 varint. For result = 1 the bytes are 0x08 0x01, and
        // for 0 they are 0x08 0x00.
        int result = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        string receipt=instance.receipt;
        if (receipt == null)
        {
        }
        else
        {
            // Field 2 uses wire type String. For a receipt "abc" the output is tag 0x12 ((2 << 3)
            // | 2 = 18), length 0x03 and then the three characters as UTF-8.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(receipt, dest);
        }
        // replySignature is field 3. A null value writes nothing, and an empty string is still
        // written with length 0.
        string replySignature=instance.replySignature;
        if (replySignature == null)
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(replySignature, dest);
        }
        // products is skipped both when null and when it equals "". A reader therefore cannot tell
        // an empty products string from a missing one, and the receiving object keeps whatever
        // value it already had or was constructed with.
        string products=instance.products;
        if (products == null)
        {
        }
        else if (products == "")
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(products, dest);
        }
        // adviceConsume is written only when non-zero. For 5 the output is tag 0x28 ((5 << 3) | 0
        // = 40) and 0x05. For 0 no bytes are written, so the reader keeps its existing value.
        int adviceConsume = instance.adviceConsume;
        if (adviceConsume != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(adviceConsume, dest);
        }
        else
        {
        }
        // Re-emits unknown fields stored on this instance after field 5.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a ValidatePaymentResponseMessage. Its case numbers are the counterparts of the Write
    /// overload above, so a new field needs a matching case in both.
    /// </summary>
    private static caravan.protobuf.messages.ValidatePaymentResponseMessage Read(caravan.protobuf.messages.ValidatePaymentResponseMessage instance, global::ProtoBuf.ProtoReader _reader)
    {
        int num;
        while ((num = _reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.ValidatePaymentResponseMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    // result is assigned from field 1 whenever the field appears, and the writer
                    // always sends it.
                    int result=_reader.ReadInt32();
                    instance.result = result;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.ValidatePaymentResponseMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    string val=_reader.ReadString();
                    if (val != null)
                    {
                        instance.receipt = val;
                    }
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.ValidatePaymentResponseMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    string val=_reader.ReadString();
                    if (val != null)
                    {
                        instance.replySignature = val;
                    }
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.ValidatePaymentResponseMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    // Field 4 products is assigned only when the stream carries it. Since the
                    // writer skips empty strings, a fresh instance read from such a stream keeps
                    // whatever value its constructor gives products.
                    string val=_reader.ReadString();
                    if (val != null)
                    {
                        instance.products = val;
                    }
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.ValidatePaymentResponseMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    // adviceConsume arrives only when it was non-zero on the writing side.
                    // Otherwise this case never runs and the member keeps its existing value.
                    int adviceConsume=_reader.ReadInt32();
                    instance.adviceConsume = adviceConsume;
                    break;
                }
                default:
                {
                    if (instance == null)
                    {
                        instance = new caravan.protobuf.messages.ValidatePaymentResponseMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
                    }
                    _reader.AppendExtensionData(instance);
                    break;
                }
            }
        // An empty response message still yields a new, registered instance rather than null.
        if (instance == null)
        {
            instance = new caravan.protobuf.messages.ValidatePaymentResponseMessage();
            global::ProtoBuf.ProtoReader.NoteObject(instance, _reader);
        }
        return instance;
    }
    /// <summary>
    /// Maps a runtime type to the integer key that protobuf-net later passes to Serialize and
    /// Deserialize. The key is looked up in knownTypes, and the returned number must equal the
    /// matching case label in both switches.
    /// </summary>
    protected override int GetKeyImpl(global::System.Type type)
    {
        int key;
        // TryGetValue matches the type exactly as stored. A type with no entry falls through to
        // the -1 return below.
        if (knownTypes.TryGetValue(type, out key))
        {
            return key;
        }
        // -1 tells the TypeModel base class that this model has no routine for the type.
        return -1;
    }
    /// <summary>
    /// Dispatches a boxed object to the Write overload for its key. The cast must match the key,
    /// because a mismatched object would make the cast throw InvalidCastException.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // Keys 0 to 70 are dense and ordered by type name. Adding a type means inserting it here,
        // in Deserialize and in knownTypes under the same number.
        switch(key)
        {
            // Reference-type cases cast straight to the class, and the chosen Write overload
            // handles the fields and extension data for that class.
            case 0:
                Write((caravan.protobuf.messages.ChestMetaData) value, dest);
                break;
            case 1:
                Write((caravan.protobuf.messages.ClClaimMessage) value, dest);
                break;
            case 2:
                Write((caravan.protobuf.messages.ClClaimResponseMessage) value, dest);
                break;
            case 3:
                Write((caravan.protobuf.messages.ClGetLeaderboardMessage) value, dest);
                break;
            case 4:
                Write((caravan.protobuf.messages.ClGetLeaderboardResponseMessage) value, dest);
                break;
            case 5:
                Write((caravan.protobuf.messages.ClientAssetMetaData) value, dest);
                break;
            case 6:
                Write((caravan.protobuf.messages.ClientInfo) value, dest);
                break;
            case 7:
                Write((caravan.protobuf.messages.ClJoinMessage) value, dest);
                break;
            case 8:
                Write((caravan.protobuf.messages.ClJoinResponseMessage) value, dest);
                break;
            case 9:
                // Enum keys (9, 14, 47 and 55) unbox the value to the enum here. This works only
                // for a non-null box, since unboxing null to a value type throws
                // NullReferenceException.
                Write((caravan.protobuf.messages.ClJoinStatusType) value, dest);
                break;
            case 10:
                Write((caravan.protobuf.messages.ClLeaderboard) value, dest);
                break;
            case 11:
                Write((caravan.protobuf.messages.ClMember) value, dest);
                break;
            case 12:
                Write((caravan.protobuf.messages.ClStatusMessage) value, dest);
                break;
            case 13:
                Write((caravan.protobuf.messages.ClStatusResponseMessage) value, dest);
                break;
            case 14:
                Write((caravan.protobuf.messages.ClStatusType) value, dest);
                break;
            case 15:
                Write((caravan.protobuf.messages.ClSyncLevelMessage) value, dest);
                break;
            case 16:
                Write((caravan.protobuf.messages.ClSyncLevelResponseMessage) value, dest);
                break;
            case 17:
                Write((caravan.protobuf.messages.ClUserScoresMessage) value, dest);
                break;
            case 18:
                Write((caravan.protobuf.messages.ClUserScoresResponseMessage) value, dest);
                break;
            case 19:
                Write((caravan.protobuf.messages.EventData) value, dest);
                break;
            case 20:
                Write((caravan.protobuf.messages.FacebookConnectMessage) value, dest);
                break;
            case 21:
                Write((caravan.protobuf.messages.FacebookConnectResponseMessage) value, dest);
                break;
            case 22:
                Write((caravan.protobuf.messages.FacebookLeaderboardEntry) value, dest);
                break;
            case 23:
                Write((caravan.protobuf.messages.FriendScore) value, dest);
                break;
            case 24:
                Write((caravan.protobuf.messages.FriendsLatestLevelsMessage) value, dest);
                break;
            case 25:
                Write((caravan.protobuf.messages.FriendsLatestLevelsResponseMessage) value, dest);
                break;
            case 26:
                Write((caravan.protobuf.messages.GenericMessage) value, dest);
                break;
            case 27:
                Write((caravan.protobuf.messages.GetClientAssetsResponseMessage) value, dest);
                break;
            case 28:
                Write((caravan.protobuf.messages.GetEventsResponseMessage) value, dest);
                break;
            case 29:
                Write((caravan.protobuf.messages.GetFacebookLeaderboardMessage) value, dest);
                break;
            case 30:
                Write((caravan.protobuf.messages.GetFacebookLeaderboardResponseMessage) value, dest);
                break;
            case 31:
                Write((caravan.protobuf.messages.GetFriendsScoresMessage) value, dest);
                break;
            case 32:
                Write((caravan.protobuf.messages.GetFriendsScoresResponseMessage) value, dest);
                break;
            case 33:
                Write((caravan.protobuf.messages.GetPlayersLeaderboardResponseMessage) value, dest);
                break;
            case 34:
                Write((caravan.protobuf.messages.GetServerInfoResponseMessage) value, dest);
                break;
            case 35:
                Write((caravan.protobuf.messages.GetStarChestResponseMessage) value, dest);
                break;
            case 36:
                Write((caravan.protobuf.messages.GetTeamInfoMessage) value, dest);
                break;
            case 37:
                Write((caravan.protobuf.messages.GetTeamInfoResponseMessage) value, dest);
                break;
            case 38:
                Write((caravan.protobuf.messages.GetTeamLeaderboardResponseMessage) value, dest);
                break;
            case 39:
                Write((caravan.protobuf.messages.InventoryMetaData) value, dest);
                break;
            case 40:
                Write((caravan.protobuf.messages.LifeSentMessage) value, dest);
                break;
            case 41:
                Write((caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage) value, dest);
                break;
            case 42:
                Write((caravan.protobuf.messages.LinkDeviceLoginMessage) value, dest);
                break;
            case 43:
                Write((caravan.protobuf.messages.LinkDeviceLoginResponseMessage) value, dest);
                break;
            case 44:
                Write((caravan.protobuf.messages.LoginMessage) value, dest);
                break;
            case 45:
                Write((caravan.protobuf.messages.LoginResponseMessage) value, dest);
                break;
            case 46:
                Write((caravan.protobuf.messages.MarkStarChestResponseMessage) value, dest);
                break;
            case 47:
                Write((caravan.protobuf.messages.MessageTypes) value, dest);
                break;
            case 48:
                Write((caravan.protobuf.messages.PingResponseMessage) value, dest);
                break;
            case 49:
                Write((caravan.protobuf.messages.PlayersLeaderboardEntry) value, dest);
                break;
            case 50:
                Write((caravan.protobuf.messages.RemoteCoins) value, dest);
                break;
            case 51:
                Write((caravan.protobuf.messages.RemotePurchase) value, dest);
                break;
            case 52:
                Write((caravan.protobuf.messages.RemoteSaleData) value, dest);
                break;
            case 53:
                Write((caravan.protobuf.messages.Request) value, dest);
                break;
            case 54:
                Write((caravan.protobuf.messages.Response) value, dest);
                break;
            case 55:
                Write((caravan.protobuf.messages.ResultCodes) value, dest);
                break;
            case 56:
                Write((caravan.protobuf.messages.SendTicketMessage) value, dest);
                break;
            case 57:
                Write((caravan.protobuf.messages.SyncChestMessage) value, dest);
                break;
            case 58:
                Write((caravan.protobuf.messages.SyncFullMessage) value, dest);
                break;
            case 59:
                Write((caravan.protobuf.messages.SyncFullResponseMessage) value, dest);
                break;
            case 60:
                Write((caravan.protobuf.messages.SyncInventoryMessage) value, dest);
                break;
            case 61:
                Write((caravan.protobuf.messages.SyncInventoryResponseMessage) value, dest);
                break;
            case 62:
                Write((caravan.protobuf.messages.SyncLevelMessage) value, dest);
                break;
            case 63:
                Write((caravan.protobuf.messages.SyncStarChestResponseMessage) value, dest);
                break;
            case 64:
                Write((caravan.protobuf.messages.TeamInfo) value, dest);
                break;
            case 65:
                Write((caravan.protobuf.messages.TeamLeaderboardEntryData) value, dest);
                break;
            case 66:
                Write((caravan.protobuf.messages.TeamMemberInfo) value, dest);
                break;
            case 67:
                Write((caravan.protobuf.messages.UserLevelProgressMetaData) value, dest);
                break;
            case 68:
                Write((caravan.protobuf.messages.UserMetaData) value, dest);
                break;
            case 69:
                Write((caravan.protobuf.messages.ValidatePaymentMessage) value, dest);
                break;
            case 70:
                Write((caravan.protobuf.messages.ValidatePaymentResponseMessage) value, dest);
                break;
            // An unknown key writes nothing and raises no error here.
            default:
                break;
        }
    }
    /// <summary>
    /// Dispatches to the Read overload for the key and returns its result boxed as object. value is
    /// the existing object to merge into, or null to create a new one.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // Casting a null object to a class type yields null, so every class case passes null
        // through and lets the Read overload create the instance.
        switch(key)
        {
            case 0:
                // Key 0 must stay the same type as case 0 in Serialize and as the entry for that
                // type in knownTypes.
                return Read((caravan.protobuf.messages.ChestMetaData) value, source);
            case 1:
                return Read((caravan.protobuf.messages.ClClaimMessage) value, source);
            case 2:
                return Read((caravan.protobuf.messages.ClClaimResponseMessage) value, source);
            case 3:
                return Read((caravan.protobuf.messages.ClGetLeaderboardMessage) value, source);
            case 4:
                return Read((caravan.protobuf.messages.ClGetLeaderboardResponseMessage) value, source);
            case 5:
                return Read((caravan.protobuf.messages.ClientAssetMetaData) value, source);
            case 6:
                return Read((caravan.protobuf.messages.ClientInfo) value, source);
            case 7:
                return Read((caravan.protobuf.messages.ClJoinMessage) value, source);
            case 8:
                return Read((caravan.protobuf.messages.ClJoinResponseMessage) value, source);
            case 9:
                // Enum keys cannot use a direct cast because value may be null, and unboxing null
                // to an enum throws. They go through the wrapper methods at the end of the class
                // instead.
                return ReadClJoinStatusType(value, source);
            case 10:
                return Read((caravan.protobuf.messages.ClLeaderboard) value, source);
            case 11:
                return Read((caravan.protobuf.messages.ClMember) value, source);
            case 12:
                return Read((caravan.protobuf.messages.ClStatusMessage) value, source);
            case 13:
                return Read((caravan.protobuf.messages.ClStatusResponseMessage) value, source);
            case 14:
                // Key 14 is an enum, so it also goes through its null-tolerant wrapper.
                return ReadClStatusType(value, source);
            case 15:
                return Read((caravan.protobuf.messages.ClSyncLevelMessage) value, source);
            case 16:
                return Read((caravan.protobuf.messages.ClSyncLevelResponseMessage) value, source);
            case 17:
                return Read((caravan.protobuf.messages.ClUserScoresMessage) value, source);
            case 18:
                return Read((caravan.protobuf.messages.ClUserScoresResponseMessage) value, source);
            case 19:
                return Read((caravan.protobuf.messages.EventData) value, source);
            case 20:
                return Read((caravan.protobuf.messages.FacebookConnectMessage) value, source);
            case 21:
                return Read((caravan.protobuf.messages.FacebookConnectResponseMessage) value, source);
            case 22:
                return Read((caravan.protobuf.messages.FacebookLeaderboardEntry) value, source);
            case 23:
                return Read((caravan.protobuf.messages.FriendScore) value, source);
            case 24:
                return Read((caravan.protobuf.messages.FriendsLatestLevelsMessage) value, source);
            case 25:
                return Read((caravan.protobuf.messages.FriendsLatestLevelsResponseMessage) value, source);
            case 26:
                return Read((caravan.protobuf.messages.GenericMessage) value, source);
            case 27:
                return Read((caravan.protobuf.messages.GetClientAssetsResponseMessage) value, source);
            case 28:
                return Read((caravan.protobuf.messages.GetEventsResponseMessage) value, source);
            case 29:
                return Read((caravan.protobuf.messages.GetFacebookLeaderboardMessage) value, source);
            case 30:
                return Read((caravan.protobuf.messages.GetFacebookLeaderboardResponseMessage) value, source);
            case 31:
                return Read((caravan.protobuf.messages.GetFriendsScoresMessage) value, source);
            case 32:
                return Read((caravan.protobuf.messages.GetFriendsScoresResponseMessage) value, source);
            case 33:
                return Read((caravan.protobuf.messages.GetPlayersLeaderboardResponseMessage) value, source);
            case 34:
                return Read((caravan.protobuf.messages.GetServerInfoResponseMessage) value, source);
            case 35:
                return Read((caravan.protobuf.messages.GetStarChestResponseMessage) value, source);
            case 36:
                return Read((caravan.protobuf.messages.GetTeamInfoMessage) value, source);
            case 37:
                return Read((caravan.protobuf.messages.GetTeamInfoResponseMessage) value, source);
            case 38:
                return Read((caravan.protobuf.messages.GetTeamLeaderboardResponseMessage) value, source);
            case 39:
                return Read((caravan.protobuf.messages.InventoryMetaData) value, source);
            case 40:
                return Read((caravan.protobuf.messages.LifeSentMessage) value, source);
            case 41:
                return Read((caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage) value, source);
            case 42:
                return Read((caravan.protobuf.messages.LinkDeviceLoginMessage) value, source);
            case 43:
                return Read((caravan.protobuf.messages.LinkDeviceLoginResponseMessage) value, source);
            case 44:
                return Read((caravan.protobuf.messages.LoginMessage) value, source);
            case 45:
                return Read((caravan.protobuf.messages.LoginResponseMessage) value, source);
            case 46:
                return Read((caravan.protobuf.messages.MarkStarChestResponseMessage) value, source);
            case 47:
                // Key 47 is an enum read through ReadMessageTypes.
                return ReadMessageTypes(value, source);
            case 48:
                return Read((caravan.protobuf.messages.PingResponseMessage) value, source);
            case 49:
                return Read((caravan.protobuf.messages.PlayersLeaderboardEntry) value, source);
            case 50:
                return Read((caravan.protobuf.messages.RemoteCoins) value, source);
            case 51:
                return Read((caravan.protobuf.messages.RemotePurchase) value, source);
            case 52:
                return Read((caravan.protobuf.messages.RemoteSaleData) value, source);
            case 53:
                return Read((caravan.protobuf.messages.Request) value, source);
            case 54:
                return Read((caravan.protobuf.messages.Response) value, source);
            case 55:
                // Key 55 is an enum read through ReadResultCodes.
                return ReadResultCodes(value, source);
            case 56:
                return Read((caravan.protobuf.messages.SendTicketMessage) value, source);
            case 57:
                return Read((caravan.protobuf.messages.SyncChestMessage) value, source);
            case 58:
                return Read((caravan.protobuf.messages.SyncFullMessage) value, source);
            case 59:
                return Read((caravan.protobuf.messages.SyncFullResponseMessage) value, source);
            case 60:
                return Read((caravan.protobuf.messages.SyncInventoryMessage) value, source);
            case 61:
                return Read((caravan.protobuf.messages.SyncInventoryResponseMessage) value, source);
            case 62:
                return Read((caravan.protobuf.messages.SyncLevelMessage) value, source);
            case 63:
                return Read((caravan.protobuf.messages.SyncStarChestResponseMessage) value, source);
            case 64:
                return Read((caravan.protobuf.messages.TeamInfo) value, source);
            case 65:
                return Read((caravan.protobuf.messages.TeamLeaderboardEntryData) value, source);
            case 66:
                return Read((caravan.protobuf.messages.TeamMemberInfo) value, source);
            case 67:
                return Read((caravan.protobuf.messages.UserLevelProgressMetaData) value, source);
            case 68:
                return Read((caravan.protobuf.messages.UserMetaData) value, source);
            case 69:
                return Read((caravan.protobuf.messages.ValidatePaymentMessage) value, source);
            case 70:
                return Read((caravan.protobuf.messages.ValidatePaymentResponseMessage) value, source);
            // Any key outside 0 to 70 skips every overload.
            default:
                break;
        }
        // Reached only for unknown keys, because every case above returns. The caller gets null
        // instead of an exception.
        return null;
    }
    
        /// <summary>
        /// Replaces a null box with default(ClJoinStatusType), the enum's zero value, then calls
        /// the enum's Read overload and boxes what it returns. This lets Deserialize handle a
        /// missing existing value the same way as for classes.
        /// </summary>
        internal static object ReadClJoinStatusType(object value, global::ProtoBuf.ProtoReader source)
        {
            return Read((value == null) ? default(caravan.protobuf.messages.ClJoinStatusType) : (caravan.protobuf.messages.ClJoinStatusType) value, source);
        }
        /// <summary>
        /// Same null-to-default wrapper for ClStatusType. A null value becomes the zero member
        /// before the enum's Read overload runs.
        /// </summary>
        internal static object ReadClStatusType(object value, global::ProtoBuf.ProtoReader source)
        {
            return Read((value == null) ? default(caravan.protobuf.messages.ClStatusType) : (caravan.protobuf.messages.ClStatusType) value, source);
        }
        /// <summary>
        /// Same null-to-default wrapper for MessageTypes, used by key 47 in Deserialize.
        /// </summary>
        internal static object ReadMessageTypes(object value, global::ProtoBuf.ProtoReader source)
        {
            return Read((value == null) ? default(caravan.protobuf.messages.MessageTypes) : (caravan.protobuf.messages.MessageTypes) value, source);
        }
        /// <summary>
        /// Same null-to-default wrapper for ResultCodes, used by key 55. The result is boxed back
        /// to object for the caller.
        /// </summary>
        internal static object ReadResultCodes(object value, global::ProtoBuf.ProtoReader source)
        {
            return Read((value == null) ? default(caravan.protobuf.messages.ResultCodes) : (caravan.protobuf.messages.ResultCodes) value, source);
        }
}
