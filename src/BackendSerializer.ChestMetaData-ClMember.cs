using System;
public sealed partial class BackendSerializer : ProtoBuf.Meta.TypeModel {
    private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;
    private static void Write(caravan.protobuf.messages.ChestMetaData a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(caravan.protobuf.messages.ChestMetaData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ChestMetaData), a.GetType());
        int num = a.@toonChest;
        if (num != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static caravan.protobuf.messages.ChestMetaData Read(caravan.protobuf.messages.ChestMetaData a, ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ChestMetaData(), b);
            int _toonChest = b.ReadInt32();
            a.@toonChest = _toonChest;
            break;
            default:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ChestMetaData(), b);
            b.AppendExtensionData(a);
            break;
        }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ChestMetaData(), b);
        return a;
    }
    private static void Write(caravan.protobuf.messages.ClClaimMessage a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(caravan.protobuf.messages.ClClaimMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClClaimMessage), a.GetType());
        int num = a.@ClId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static caravan.protobuf.messages.ClClaimMessage Read(caravan.protobuf.messages.ClClaimMessage a, ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClClaimMessage(), b);
            int _ClId = b.ReadInt32();
            a.@ClId = _ClId;
            break;
            default:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClClaimMessage(), b);
            b.AppendExtensionData(a);
            break;
        }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClClaimMessage(), b);
        return a;
    }
    private static void Write(caravan.protobuf.messages.ClClaimResponseMessage a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(caravan.protobuf.messages.ClClaimResponseMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClClaimResponseMessage), a.GetType());
        int num = a.@success;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static caravan.protobuf.messages.ClClaimResponseMessage Read(caravan.protobuf.messages.ClClaimResponseMessage a, ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClClaimResponseMessage(), b);
            int _success = b.ReadInt32();
            a.@success = _success;
            break;
            default:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClClaimResponseMessage(), b);
            b.AppendExtensionData(a);
            break;
        }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClClaimResponseMessage(), b);
        return a;
    }
    private static void Write(caravan.protobuf.messages.ClGetLeaderboardMessage a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(caravan.protobuf.messages.ClGetLeaderboardMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClGetLeaderboardMessage), a.GetType());
        int num = a.@groupId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static caravan.protobuf.messages.ClGetLeaderboardMessage Read(caravan.protobuf.messages.ClGetLeaderboardMessage a, ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClGetLeaderboardMessage(), b);
            int _groupId = b.ReadInt32();
            a.@groupId = _groupId;
            break;
            default:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClGetLeaderboardMessage(), b);
            b.AppendExtensionData(a);
            break;
        }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClGetLeaderboardMessage(), b);
        return a;
    }
    private static void Write(caravan.protobuf.messages.ClGetLeaderboardResponseMessage a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(caravan.protobuf.messages.ClGetLeaderboardResponseMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClGetLeaderboardResponseMessage), a.GetType());
        caravan.protobuf.messages.ClLeaderboard _leaderboard = a.@leaderboard;
        if (_leaderboard != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken _leaderboardToken = ProtoBuf.ProtoWriter.StartSubItem(_leaderboard, b);
            BackendSerializer.Write(_leaderboard, b);
            ProtoBuf.ProtoWriter.EndSubItem(_leaderboardToken, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static caravan.protobuf.messages.ClGetLeaderboardResponseMessage Read(caravan.protobuf.messages.ClGetLeaderboardResponseMessage a, ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClGetLeaderboardResponseMessage(), b);
            caravan.protobuf.messages.ClLeaderboard __leaderboardlocal = a.@leaderboard;
            ProtoBuf.SubItemToken _leaderboardtoken = ProtoBuf.ProtoReader.StartSubItem(b);
            caravan.protobuf.messages.ClLeaderboard _leaderboard = BackendSerializer.Read(__leaderboardlocal, b);
            ProtoBuf.ProtoReader.EndSubItem(_leaderboardtoken, b);
            if (_leaderboard != null) a.@leaderboard = _leaderboard;
            break;
            default:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClGetLeaderboardResponseMessage(), b);
            b.AppendExtensionData(a);
            break;
        }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClGetLeaderboardResponseMessage(), b);
        return a;
    }
    private static void Write(caravan.protobuf.messages.ClientAssetMetaData a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(caravan.protobuf.messages.ClientAssetMetaData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClientAssetMetaData), a.GetType());
        string str = a.@name;
        if (str != null && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(str, b);
        }
        string str0 = a.@url;
        if (str0 != null && str0 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(str0, b);
        }
        string str1 = a.@meta;
        if (str1 != null && str1 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(str1, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static caravan.protobuf.messages.ClientAssetMetaData Read(caravan.protobuf.messages.ClientAssetMetaData a, ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientAssetMetaData(), b);
            string _name = b.ReadString();
            if (_name != null) a.@name = _name;
            break;
            case 2:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientAssetMetaData(), b);
            string _url = b.ReadString();
            if (_url != null) a.@url = _url;
            break;
            case 3:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientAssetMetaData(), b);
            string _meta = b.ReadString();
            if (_meta != null) a.@meta = _meta;
            break;
            default:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientAssetMetaData(), b);
            b.AppendExtensionData(a);
            break;
        }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientAssetMetaData(), b);
        return a;
    }
    private static void Write(caravan.protobuf.messages.ClientInfo a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(caravan.protobuf.messages.ClientInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClientInfo), a.GetType());
        int num = a.@clientVersion;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num0 = a.@maxLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num0, b);
        int num1 = a.@forceMinAndroidVersion;
        if (num1 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num1, b);
        }
        int num2 = a.@forceMinIOSVersion;
        if (num2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        }
        int num3 = a.@forceMinAmazonVersion;
        if (num3 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num3, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static caravan.protobuf.messages.ClientInfo Read(caravan.protobuf.messages.ClientInfo a, ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientInfo(), b);
            int _clientVersion = b.ReadInt32();
            a.@clientVersion = _clientVersion;
            break;
            case 2:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientInfo(), b);
            int _maxLevel = b.ReadInt32();
            a.@maxLevel = _maxLevel;
            break;
            case 3:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientInfo(), b);
            int _forceMinAndroidVersion = b.ReadInt32();
            a.@forceMinAndroidVersion = _forceMinAndroidVersion;
            break;
            case 4:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientInfo(), b);
            int _forceMinIOSVersion = b.ReadInt32();
            a.@forceMinIOSVersion = _forceMinIOSVersion;
            break;
            case 5:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientInfo(), b);
            int _forceMinAmazonVersion = b.ReadInt32();
            a.@forceMinAmazonVersion = _forceMinAmazonVersion;
            break;
            default:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientInfo(), b);
            b.AppendExtensionData(a);
            break;
        }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClientInfo(), b);
        return a;
    }
    private static void Write(caravan.protobuf.messages.ClJoinMessage a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(caravan.protobuf.messages.ClJoinMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClJoinMessage), a.GetType());
        int num = a.@ClId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        string str = a.@nickname;
        if (str != null && str != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(str, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static caravan.protobuf.messages.ClJoinMessage Read(caravan.protobuf.messages.ClJoinMessage a, ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClJoinMessage(), b);
            int _ClId = b.ReadInt32();
            a.@ClId = _ClId;
            break;
            case 2:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClJoinMessage(), b);
            string _nickname = b.ReadString();
            if (_nickname != null) a.@nickname = _nickname;
            break;
            default:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClJoinMessage(), b);
            b.AppendExtensionData(a);
            break;
        }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClJoinMessage(), b);
        return a;
    }
    private static void Write(caravan.protobuf.messages.ClJoinResponseMessage a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(caravan.protobuf.messages.ClJoinResponseMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClJoinResponseMessage), a.GetType());
        caravan.protobuf.messages.ClJoinStatusType enumvalue_status = a.@status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        switch (enumvalue_status) {
            case caravan.protobuf.messages.ClJoinStatusType.Join:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
            case caravan.protobuf.messages.ClJoinStatusType.Rejoin:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
            case caravan.protobuf.messages.ClJoinStatusType.Full:
            ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
            default:
            ProtoBuf.ProtoWriter.ThrowEnumException(b, enumvalue_status);
            break;
        }
        caravan.protobuf.messages.ClLeaderboard _leaderboard = a.@leaderboard;
        if (_leaderboard != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken _leaderboardToken = ProtoBuf.ProtoWriter.StartSubItem(_leaderboard, b);
            BackendSerializer.Write(_leaderboard, b);
            ProtoBuf.ProtoWriter.EndSubItem(_leaderboardToken, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static caravan.protobuf.messages.ClJoinResponseMessage Read(caravan.protobuf.messages.ClJoinResponseMessage a, ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClJoinResponseMessage(), b);
            int _status = b.ReadInt32();
            switch (_status) {
                case 0:
                a.@status = caravan.protobuf.messages.ClJoinStatusType.Join;
                break;
                case 1:
                a.@status = caravan.protobuf.messages.ClJoinStatusType.Rejoin;
                break;
                case 2:
                a.@status = caravan.protobuf.messages.ClJoinStatusType.Full;
                break;
                default:
                b.ThrowEnumException(typeof(caravan.protobuf.messages.ClJoinStatusType), _status);
                break;
            }
            break;
            case 2:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClJoinResponseMessage(), b);
            caravan.protobuf.messages.ClLeaderboard __leaderboardlocal = a.@leaderboard;
            ProtoBuf.SubItemToken _leaderboardtoken = ProtoBuf.ProtoReader.StartSubItem(b);
            caravan.protobuf.messages.ClLeaderboard _leaderboard = BackendSerializer.Read(__leaderboardlocal, b);
            ProtoBuf.ProtoReader.EndSubItem(_leaderboardtoken, b);
            if (_leaderboard != null) a.@leaderboard = _leaderboard;
            break;
            default:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClJoinResponseMessage(), b);
            b.AppendExtensionData(a);
            break;
        }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClJoinResponseMessage(), b);
        return a;
    }
    private static void Write(caravan.protobuf.messages.ClJoinStatusType a, ProtoBuf.ProtoWriter b) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        switch (a) {
            case caravan.protobuf.messages.ClJoinStatusType.Join:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
            case caravan.protobuf.messages.ClJoinStatusType.Rejoin:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
            case caravan.protobuf.messages.ClJoinStatusType.Full:
            ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
            default:
            ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            break;
        }
    }
    private static caravan.protobuf.messages.ClJoinStatusType Read(caravan.protobuf.messages.ClJoinStatusType a, ProtoBuf.ProtoReader b) {
        int num = b.ReadInt32();
        switch (num) {
            case 0:
            return caravan.protobuf.messages.ClJoinStatusType.Join;
            case 1:
            return caravan.protobuf.messages.ClJoinStatusType.Rejoin;
            case 2:
            return caravan.protobuf.messages.ClJoinStatusType.Full;
            default:
            b.ThrowEnumException(typeof(caravan.protobuf.messages.ClJoinStatusType), num);
            return default(caravan.protobuf.messages.ClJoinStatusType);
        }
    }
    private static void Write(caravan.protobuf.messages.ClLeaderboard a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(caravan.protobuf.messages.ClLeaderboard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClLeaderboard), a.GetType());
        int num = a.@groupId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        System.Collections.Generic.List<caravan.protobuf.messages.ClMember> _members = a.@members;
        if (_members != null) {
            System.Collections.Generic.List<caravan.protobuf.messages.ClMember>.Enumerator arr0 = _members.GetEnumerator();
            while(arr0.MoveNext()) {
                caravan.protobuf.messages.ClMember _item = arr0.Current;
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken _itemToken = ProtoBuf.ProtoWriter.StartSubItem(_item, b);
                    BackendSerializer.Write(_item, b);
                    ProtoBuf.ProtoWriter.EndSubItem(_itemToken, b);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static caravan.protobuf.messages.ClLeaderboard Read(caravan.protobuf.messages.ClLeaderboard a, ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) switch (num) {
            case 1:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClLeaderboard(), b);
            int _groupId = b.ReadInt32();
            a.@groupId = _groupId;
            break;
            case 2:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClLeaderboard(), b);
            System.Collections.Generic.List<caravan.protobuf.messages.ClMember> _members = a.@members ?? new System.Collections.Generic.List<caravan.protobuf.messages.ClMember>();
            int ___memberstag = b.FieldNumber;
            do {
                caravan.protobuf.messages.ClMember _item;
                ProtoBuf.SubItemToken _itemtoken = ProtoBuf.ProtoReader.StartSubItem(b);
                _item = BackendSerializer.Read((caravan.protobuf.messages.ClMember)null, b);
                ProtoBuf.ProtoReader.EndSubItem(_itemtoken, b);
                _members.Add(_item);
            }while (b.TryReadFieldHeader(___memberstag));
            break;
            default:
            if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClLeaderboard(), b);
            b.AppendExtensionData(a);
            break;
        }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new caravan.protobuf.messages.ClLeaderboard(), b);
        return a;
    }
    private static void Write(caravan.protobuf.messages.ClMember a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(caravan.protobuf.messages.ClMember)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClMember), a.GetType());
        string str = a.@id;
        if (str != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(str, b);
        }
        string str0 = a.@nickname;
        if (str0 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(str0, b);
        }
        int num = a.@score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        long _enterDate = a.@enterDate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(_enterDate, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
