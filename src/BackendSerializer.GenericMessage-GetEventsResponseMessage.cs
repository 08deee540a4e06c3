/*
 * Converts three message types to and from the protobuf wire format by hand, with one Write and
 * one Read per type in a partial class built on protobuf-net's TypeModel. Each Write walks the
 * object's fields in field-number order and writes a header and value for each field it emits. It
 * then replays any unknown fields stored on the object. Each Read loops over field headers until
 * none remain, filling an object it creates when first needed. Enum members are mapped to wire
 * numbers through explicit switch tables in both directions, so each Write table and its Read
 * table must stay in step.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class BackendSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes a GenericMessage as up to four fields: type (1), data (2), id (3) and resultCode (4).
	/// Field 1 is written even for the first enum member. The other fields are skipped when they
	/// are null or zero, so a reader that gets no field 3 leaves id at its default.
	/// </summary>
	private static void Write(caravan.protobuf.messages.GenericMessage obj, ProtoWriter dest) {
		// The writer knows only GenericMessage's own fields, so an instance of a derived type is
		// routed to ThrowUnexpectedSubtype rather than being written with only part of its data.
		if(obj.GetType() != typeof(caravan.protobuf.messages.GenericMessage)) ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.GenericMessage), obj.GetType());

		caravan.protobuf.messages.MessageTypes tmp = obj.type;
		// The header is written before the switch, so an unmapped value reaches ThrowEnumException
		// after the header bytes are already in dest. Example: ENTER_QUEUE_REQUEST emits tag byte
		// 0x08, which is (1 << 3) | 0 for a varint, followed by 24 encoded as 0x18.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Wire numbers come from this table, not from the enum's underlying values. The Read table
		// maps them back, and both tables must list the same pairs. Otherwise a round trip yields
		// a different type or an exception.
		switch(tmp) {
			case caravan.protobuf.messages.MessageTypes.PING_REQUEST: ProtoWriter.WriteInt32(0, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_SERVER_TIME_REQUEST: ProtoWriter.WriteInt32(1, dest); break;
			case caravan.protobuf.messages.MessageTypes.LOGIN_REQUEST: ProtoWriter.WriteInt32(2, dest); break;
			case caravan.protobuf.messages.MessageTypes.LOGIN_CHECKTOKEN_REQUEST: ProtoWriter.WriteInt32(3, dest); break;
			case caravan.protobuf.messages.MessageTypes.LOGIN_RESET_REQUEST: ProtoWriter.WriteInt32(4, dest); break;
			case caravan.protobuf.messages.MessageTypes.LOGOUT_REQUEST: ProtoWriter.WriteInt32(5, dest); break;
			case caravan.protobuf.messages.MessageTypes.REGISTER_REQUEST: ProtoWriter.WriteInt32(6, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_FILE_CHUNK_REQUEST: ProtoWriter.WriteInt32(7, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_REMOTE_PLAYER_PROFILE_REQUEST: ProtoWriter.WriteInt32(8, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_LOCAL_USER_PROFILE_REQUEST: ProtoWriter.WriteInt32(9, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_CLIENT_ASSETS_REQUEST: ProtoWriter.WriteInt32(10, dest); break;
			case caravan.protobuf.messages.MessageTypes.BUY_PACK_REQUEST: ProtoWriter.WriteInt32(11, dest); break;
			case caravan.protobuf.messages.MessageTypes.BUY_BUNDLE_REQUEST: ProtoWriter.WriteInt32(12, dest); break;
			case caravan.protobuf.messages.MessageTypes.BUY_CARDS_REQUEST: ProtoWriter.WriteInt32(13, dest); break;
			case caravan.protobuf.messages.MessageTypes.CHANGE_AVATAR_REQUEST: ProtoWriter.WriteInt32(14, dest); break;
			case caravan.protobuf.messages.MessageTypes.CREATE_FRIENDLY_ROOM_REQUEST: ProtoWriter.WriteInt32(15, dest); break;
			case caravan.protobuf.messages.MessageTypes.JOIN_FRIENDLY_ROOM_REQUEST: ProtoWriter.WriteInt32(16, dest); break;
			case caravan.protobuf.messages.MessageTypes.COIN_PURCHASE_REQUEST: ProtoWriter.WriteInt32(17, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_FRIENDS_REQUEST: ProtoWriter.WriteInt32(18, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_LARGE_FRIEND_PROFILE_REQUESTI: ProtoWriter.WriteInt32(19, dest); break;
			case caravan.protobuf.messages.MessageTypes.ADD_FRIEND_REQUEST: ProtoWriter.WriteInt32(20, dest); break;
			case caravan.protobuf.messages.MessageTypes.SOCIAL_ACCEPT_REQUEST: ProtoWriter.WriteInt32(21, dest); break;
			case caravan.protobuf.messages.MessageTypes.REMOVE_FRIEND_REQUEST: ProtoWriter.WriteInt32(22, dest); break;
			case caravan.protobuf.messages.MessageTypes.UPDATE_FRIENDS_REQUEST: ProtoWriter.WriteInt32(23, dest); break;
			case caravan.protobuf.messages.MessageTypes.ENTER_QUEUE_REQUEST: ProtoWriter.WriteInt32(24, dest); break;
			case caravan.protobuf.messages.MessageTypes.SET_DECK_REQUEST: ProtoWriter.WriteInt32(25, dest); break;
			case caravan.protobuf.messages.MessageTypes.CARD_UPGRADE_REQUEST: ProtoWriter.WriteInt32(26, dest); break;
			case caravan.protobuf.messages.MessageTypes.MAKE_QUOTE_REQUEST: ProtoWriter.WriteInt32(27, dest); break;
			case caravan.protobuf.messages.MessageTypes.EXECUTE_QUOTE_REQUEST: ProtoWriter.WriteInt32(28, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_EVENTS_REQUEST: ProtoWriter.WriteInt32(29, dest); break;
			case caravan.protobuf.messages.MessageTypes.BUY_ITEM_REQUEST: ProtoWriter.WriteInt32(30, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_TIPS_REQUEST: ProtoWriter.WriteInt32(31, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_COINS_SHOP_DISPLAY_INFO_REQUEST: ProtoWriter.WriteInt32(32, dest); break;
			case caravan.protobuf.messages.MessageTypes.CLEAR_CARD_UPGRADE_REQUEST: ProtoWriter.WriteInt32(33, dest); break;
			case caravan.protobuf.messages.MessageTypes.RESET_DAILY_REQUEST: ProtoWriter.WriteInt32(34, dest); break;
			case caravan.protobuf.messages.MessageTypes.CLAIM_DAILY_REWARD_REQUEST: ProtoWriter.WriteInt32(35, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_LEADERBOARD_PLACEMENTS_REQUEST: ProtoWriter.WriteInt32(36, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_LEADERBOARD_SECTION_USERS_REQUEST: ProtoWriter.WriteInt32(37, dest); break;
			case caravan.protobuf.messages.MessageTypes.SET_LOCALE_REQUEST: ProtoWriter.WriteInt32(38, dest); break;
			case caravan.protobuf.messages.MessageTypes.SOCIAL_REJECT_REQUEST: ProtoWriter.WriteInt32(39, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_EXCHANGE_PLACEMENTS_REQUEST: ProtoWriter.WriteInt32(40, dest); break;
			case caravan.protobuf.messages.MessageTypes.AIR_1000_CODE_REQUEST: ProtoWriter.WriteInt32(41, dest); break;
			case caravan.protobuf.messages.MessageTypes.VIP_DOUBLER_REQUEST: ProtoWriter.WriteInt32(42, dest); break;
			case caravan.protobuf.messages.MessageTypes.DOUBLER_STATE_UPDATE_REQUEST: ProtoWriter.WriteInt32(43, dest); break;
			case caravan.protobuf.messages.MessageTypes.CONSUME_ITEM_REQUEST: ProtoWriter.WriteInt32(44, dest); break;
			case caravan.protobuf.messages.MessageTypes.LOGIN_RESPONSE: ProtoWriter.WriteInt32(45, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_CLIENT_ASSETS_RESPONSE: ProtoWriter.WriteInt32(46, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_FILE_CHUNK_RESPONSE: ProtoWriter.WriteInt32(47, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_REMOTE_PLAYER_PROFILE_RESPONSE: ProtoWriter.WriteInt32(48, dest); break;
			case caravan.protobuf.messages.MessageTypes.COIN_PURCHASE_RESPONSE: ProtoWriter.WriteInt32(49, dest); break;
			case caravan.protobuf.messages.MessageTypes.HISTORY_RESPONSE: ProtoWriter.WriteInt32(50, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_FRIENDS_RESPONSE: ProtoWriter.WriteInt32(51, dest); break;
			case caravan.protobuf.messages.MessageTypes.ENTER_QUEUE_RESPONSE: ProtoWriter.WriteInt32(52, dest); break;
			case caravan.protobuf.messages.MessageTypes.ENTER_GAME_LOBBY_RESPONSE: ProtoWriter.WriteInt32(53, dest); break;
			case caravan.protobuf.messages.MessageTypes.GET_EVENTS_RESPONSE: ProtoWriter.WriteInt32(54, dest); break;
			case caravan.protobuf.messages.MessageTypes.PUSH_SOCIAL_REQUEST: ProtoWriter.WriteInt32(55, dest); break;
			case caravan.protobuf.messages.MessageTypes.PUSH_CLIENT_RELOAD_REQUEST: ProtoWriter.WriteInt32(56, dest); break;
			case caravan.protobuf.messages.MessageTypes.PUSH_INVITE_REQUEST: ProtoWriter.WriteInt32(57, dest); break;
			case caravan.protobuf.messages.MessageTypes.UPDATE_LEADERBOARD_PLAY_STATE_REQUEST: ProtoWriter.WriteInt32(58, dest); break;
			default: ProtoWriter.ThrowEnumException(dest, tmp); break;
		}

		// A null array writes nothing. An empty array still writes header 0x12, which is (2 << 3)
		// | 2 for a length-delimited field, followed by a zero length.
		byte[] tmpb = obj.data;
		if(tmpb!=null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteBytes(tmpb, dest);
		}

		// Zero counts as absent. Example: id 300 is written as header 0x18 and then the varint
		// bytes 0xAC 0x02. A negative id becomes a ten-byte varint, because protobuf int32
		// encoding sign-extends negatives to 64 bits.
		int tmpid = obj.id;
		if(tmpid!=0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmpid, dest);
		}

		caravan.protobuf.messages.ResultCodes tmpreco = obj.resultCode;
		// The test is against the enum's zero value, so whichever ResultCodes member has
		// underlying value 0 is never sent, even though the table below has a wire number for
		// SUCCESS. On read, a missing field 4 leaves resultCode at whatever the object already
		// holds, which is the default for a new object.
		if(tmpreco!=0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			switch(tmpreco) {
				case caravan.protobuf.messages.ResultCodes.SUCCESS: ProtoWriter.WriteInt32(0, dest); break;
				case caravan.protobuf.messages.ResultCodes.MALFORMED_REQUEST: ProtoWriter.WriteInt32(1, dest); break;
				case caravan.protobuf.messages.ResultCodes.UNSUPPORTED_VERSION: ProtoWriter.WriteInt32(2, dest); break;
				case caravan.protobuf.messages.ResultCodes.EXPECTED_AUTH: ProtoWriter.WriteInt32(3, dest); break;
				case caravan.protobuf.messages.ResultCodes.INVALID_LOGIN: ProtoWriter.WriteInt32(4, dest); break;
				case caravan.protobuf.messages.ResultCodes.MAINTENANCE: ProtoWriter.WriteInt32(5, dest); break;
				case caravan.protobuf.messages.ResultCodes.CLIENT_UPDATE_REQUIRED: ProtoWriter.WriteInt32(6, dest); break;
				case caravan.protobuf.messages.ResultCodes.RESOURCE_NOT_FOUND: ProtoWriter.WriteInt32(7, dest); break;
				case caravan.protobuf.messages.ResultCodes.RESOURCE_ALREADY_EXISTS: ProtoWriter.WriteInt32(8, dest); break;
				default: ProtoWriter.ThrowEnumException(dest, tmpreco); break;
			}
		}
		// Writes back the fields the reader stored as unknown, so a message read and written again
		// keeps fields this code does not map.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads fields in any order until ReadFieldHeader returns zero at the end of the message or
	/// sub-message. Callers may pass an existing obj to merge into it. When obj is null, an
	/// instance is created on the first field and registered through NoteObject with the reader.
	/// </summary>
	private static caravan.protobuf.messages.GenericMessage Read(caravan.protobuf.messages.GenericMessage obj, ProtoReader source) {
		// These locals hold the mapped enum values between the inner switch and the assignment to
		// obj. If a field appears more than once, the last occurrence wins.
		caravan.protobuf.messages.MessageTypes tmptype = default(caravan.protobuf.messages.MessageTypes);
		caravan.protobuf.messages.ResultCodes tmpreco = default(caravan.protobuf.messages.ResultCodes);
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			int tmp;

			switch (fieldNumber) {
				case 1:
					// Every case repeats this lazy creation, because any field can arrive first.
					if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GenericMessage(), source);
					tmp = source.ReadInt32();
					// The wire number is mapped back through the table that mirrors Write's. An
					// unlisted number such as 59 goes to ThrowEnumException instead of being kept
					// as an unknown field, so the whole read fails.
					switch(tmp) {
						case 0: tmptype = caravan.protobuf.messages.MessageTypes.PING_REQUEST; break;
						case 1: tmptype = caravan.protobuf.messages.MessageTypes.GET_SERVER_TIME_REQUEST; break;
						case 2: tmptype = caravan.protobuf.messages.MessageTypes.LOGIN_REQUEST; break;
						case 3: tmptype = caravan.protobuf.messages.MessageTypes.LOGIN_CHECKTOKEN_REQUEST; break;
						case 4: tmptype = caravan.protobuf.messages.MessageTypes.LOGIN_RESET_REQUEST; break;
						case 5: tmptype = caravan.protobuf.messages.MessageTypes.LOGOUT_REQUEST; break;
						case 6: tmptype = caravan.protobuf.messages.MessageTypes.REGISTER_REQUEST; break;
						case 7: tmptype = caravan.protobuf.messages.MessageTypes.GET_FILE_CHUNK_REQUEST; break;
						case 8: tmptype = caravan.protobuf.messages.MessageTypes.GET_REMOTE_PLAYER_PROFILE_REQUEST; break;
						case 9: tmptype = caravan.protobuf.messages.MessageTypes.GET_LOCAL_USER_PROFILE_REQUEST; break;
						case 10: tmptype = caravan.protobuf.messages.MessageTypes.GET_CLIENT_ASSETS_REQUEST; break;
						case 11: tmptype = caravan.protobuf.messages.MessageTypes.BUY_PACK_REQUEST; break;
						case 12: tmptype = caravan.protobuf.messages.MessageTypes.BUY_BUNDLE_REQUEST; break;
						case 13: tmptype = caravan.protobuf.messages.MessageTypes.BUY_CARDS_REQUEST; break;
						case 14: tmptype = caravan.protobuf.messages.MessageTypes.CHANGE_AVATAR_REQUEST; break;
						case 15: tmptype = caravan.protobuf.messages.MessageTypes.CREATE_FRIENDLY_ROOM_REQUEST; break;
						case 16: tmptype = caravan.protobuf.messages.MessageTypes.JOIN_FRIENDLY_ROOM_REQUEST; break;
						case 17: tmptype = caravan.protobuf.messages.MessageTypes.COIN_PURCHASE_REQUEST; break;
						case 18: tmptype = caravan.protobuf.messages.MessageTypes.GET_FRIENDS_REQUEST; break;
						case 19: tmptype = caravan.protobuf.messages.MessageTypes.GET_LARGE_FRIEND_PROFILE_REQUESTI; break;
						case 20: tmptype = caravan.protobuf.messages.MessageTypes.ADD_FRIEND_REQUEST; break;
						case 21: tmptype = caravan.protobuf.messages.MessageTypes.SOCIAL_ACCEPT_REQUEST; break;
						case 22: tmptype = caravan.protobuf.messages.MessageTypes.REMOVE_FRIEND_REQUEST; break;
						case 23: tmptype = caravan.protobuf.messages.MessageTypes.UPDATE_FRIENDS_REQUEST; break;
						case 24: tmptype = caravan.protobuf.messages.MessageTypes.ENTER_QUEUE_REQUEST; break;
						case 25: tmptype = caravan.protobuf.messages.MessageTypes.SET_DECK_REQUEST; break;
						case 26: tmptype = caravan.protobuf.messages.MessageTypes.CARD_UPGRADE_REQUEST; break;
						case 27: tmptype = caravan.protobuf.messages.MessageTypes.MAKE_QUOTE_REQUEST; break;
						case 28: tmptype = caravan.protobuf.messages.MessageTypes.EXECUTE_QUOTE_REQUEST; break;
						case 29: tmptype = caravan.protobuf.messages.MessageTypes.GET_EVENTS_REQUEST; break;
						case 30: tmptype = caravan.protobuf.messages.MessageTypes.BUY_ITEM_REQUEST; break;
						case 31: tmptype = caravan.protobuf.messages.MessageTypes.GET_TIPS_REQUEST; break;
						case 32: tmptype = caravan.protobuf.messages.MessageTypes.GET_COINS_SHOP_DISPLAY_INFO_REQUEST; break;
						case 33: tmptype = caravan.protobuf.messages.MessageTypes.CLEAR_CARD_UPGRADE_REQUEST; break;
						case 34: tmptype = caravan.protobuf.messages.MessageTypes.RESET_DAILY_REQUEST; break;
						case 35: tmptype = caravan.protobuf.messages.MessageTypes.CLAIM_DAILY_REWARD_REQUEST; break;
						case 36: tmptype = caravan.protobuf.messages.MessageTypes.GET_LEADERBOARD_PLACEMENTS_REQUEST; break;
						case 37: tmptype = caravan.protobuf.messages.MessageTypes.GET_LEADERBOARD_SECTION_USERS_REQUEST; break;
						case 38: tmptype = caravan.protobuf.messages.MessageTypes.SET_LOCALE_REQUEST; break;
						case 39: tmptype = caravan.protobuf.messages.MessageTypes.SOCIAL_REJECT_REQUEST; break;
						case 40: tmptype = caravan.protobuf.messages.MessageTypes.GET_EXCHANGE_PLACEMENTS_REQUEST; break;
						case 41: tmptype = caravan.protobuf.messages.MessageTypes.AIR_1000_CODE_REQUEST; break;
						case 42: tmptype = caravan.protobuf.messages.MessageTypes.VIP_DOUBLER_REQUEST; break;
						case 43: tmptype = caravan.protobuf.messages.MessageTypes.DOUBLER_STATE_UPDATE_REQUEST; break;
						case 44: tmptype = caravan.protobuf.messages.MessageTypes.CONSUME_ITEM_REQUEST; break;
						case 45: tmptype = caravan.protobuf.messages.MessageTypes.LOGIN_RESPONSE; break;
						case 46: tmptype = caravan.protobuf.messages.MessageTypes.GET_CLIENT_ASSETS_RESPONSE; break;
						case 47: tmptype = caravan.protobuf.messages.MessageTypes.GET_FILE_CHUNK_RESPONSE; break;
						case 48: tmptype = caravan.protobuf.messages.MessageTypes.GET_REMOTE_PLAYER_PROFILE_RESPONSE; break;
						case 49: tmptype = caravan.protobuf.messages.MessageTypes.COIN_PURCHASE_RESPONSE; break;
						case 50: tmptype = caravan.protobuf.messages.MessageTypes.HISTORY_RESPONSE; break;
						case 51: tmptype = caravan.protobuf.messages.MessageTypes.GET_FRIENDS_RESPONSE; break;
						case 52: tmptype = caravan.protobuf.messages.MessageTypes.ENTER_QUEUE_RESPONSE; break;
						case 53: tmptype = caravan.protobuf.messages.MessageTypes.ENTER_GAME_LOBBY_RESPONSE; break;
						case 54: tmptype = caravan.protobuf.messages.MessageTypes.GET_EVENTS_RESPONSE; break;
						case 55: tmptype = caravan.protobuf.messages.MessageTypes.PUSH_SOCIAL_REQUEST; break;
						case 56: tmptype = caravan.protobuf.messages.MessageTypes.PUSH_CLIENT_RELOAD_REQUEST; break;
						case 57: tmptype = caravan.protobuf.messages.MessageTypes.PUSH_INVITE_REQUEST; break;
						case 58: tmptype = caravan.protobuf.messages.MessageTypes.UPDATE_LEADERBOARD_PLAY_STATE_REQUEST; break;
						default: source.ThrowEnumException(typeof(caravan.protobuf.messages.MessageTypes), tmp); break;
					}
					obj.type = tmptype;
					continue;
				case 2:
					if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GenericMessage(), source);
					// Passing the current obj.data lets protobuf-net append the new bytes to the
					// existing array. As a result, repeated field 2 entries, or reading into an
					// object that already has data, concatenate instead of replacing.
					byte[] tmpdata = ProtoReader.AppendBytes(obj.data, source);
					// A null result keeps whatever array obj already had.
					if (tmpdata != null) obj.data = tmpdata;
					continue;
				case 3:
					if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GenericMessage(), source);
					tmp = source.ReadInt32();
					// Later occurrences of field 3 overwrite earlier ones.
					obj.id = tmp;
					continue;
				case 4:
					if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GenericMessage(), source);
					tmp = source.ReadInt32();
					// Same mapping as field 1, with the ResultCodes table. An unknown number such
					// as 9 throws rather than defaulting.
					switch(tmp) {
						case 0: tmpreco = caravan.protobuf.messages.ResultCodes.SUCCESS; break;
						case 1: tmpreco = caravan.protobuf.messages.ResultCodes.MALFORMED_REQUEST; break;
						case 2: tmpreco = caravan.protobuf.messages.ResultCodes.UNSUPPORTED_VERSION; break;
						case 3: tmpreco = caravan.protobuf.messages.ResultCodes.EXPECTED_AUTH; break;
						case 4: tmpreco = caravan.protobuf.messages.ResultCodes.INVALID_LOGIN; break;
						case 5: tmpreco = caravan.protobuf.messages.ResultCodes.MAINTENANCE; break;
						case 6: tmpreco = caravan.protobuf.messages.ResultCodes.CLIENT_UPDATE_REQUIRED; break;
						case 7: tmpreco = caravan.protobuf.messages.ResultCodes.RESOURCE_NOT_FOUND; break;
						case 8: tmpreco = caravan.protobuf.messages.ResultCodes.RESOURCE_ALREADY_EXISTS; break;
						default: source.ThrowEnumException(typeof(caravan.protobuf.messages.ResultCodes), tmp); break;
					}
					obj.resultCode = tmpreco;
					continue;
				default:
					if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GenericMessage(), source);
					// Fields with numbers other than 1 to 4 are stored on obj so that
					// AppendExtensionData in Write can replay them. Break leaves only the switch,
					// and the while loop goes on reading headers.
					source.AppendExtensionData(obj);
					break;
			}
		}
		// A message with no fields never enters the loop, so the object is created here. Every
		// return path therefore yields a non-null instance, either the one passed in or a new one.
		if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GenericMessage(), source);
		return obj;
	}
	/// <summary>
	/// Writes each asset as a separate field 1 entry, then writes serverTime as field 2. A null or
	/// empty list writes no field 1 at all.
	/// </summary>
	private static void Write(caravan.protobuf.messages.GetClientAssetsResponseMessage obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(caravan.protobuf.messages.GetClientAssetsResponseMessage)) ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.GetClientAssetsResponseMessage), obj.GetType());

		System.Collections.Generic.List<caravan.protobuf.messages.ClientAssetMetaData> tmpassets = obj.assets;
		if(tmpassets!=null) {
			foreach(caravan.protobuf.messages.ClientAssetMetaData tmpitem in tmpassets) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// StartSubItem and EndSubItem bracket each element so its length prefix matches
				// the bytes the nested Write produces. The two calls must stay paired around that
				// Write, or the following fields are framed wrongly.
				SubItemToken tmpst = ProtoWriter.StartSubItem(tmpitem, dest);
				// Overload resolution picks the ClientAssetMetaData writer, which writes the
				// element's own fields inside the sub-item.
				Write(tmpitem, dest);
				ProtoWriter.EndSubItem(tmpst, dest);
			}
		}

		long tmpser = obj.serverTime;
		// A zero serverTime is not written, so a reader sees 0 when the field is absent. A
		// negative value becomes a ten-byte varint.
		if(tmpser!=0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(tmpser, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Follows the same loop, lazy creation and unknown-field handling as the GenericMessage
	/// reader, with a repeated sub-message as field 1 and an int64 as field 2.
	/// </summary>
	private static caravan.protobuf.messages.GetClientAssetsResponseMessage Read(caravan.protobuf.messages.GetClientAssetsResponseMessage obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:
					if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GetClientAssetsResponseMessage(), source);
					System.Collections.Generic.List<caravan.protobuf.messages.ClientAssetMetaData> tmpassets = obj.assets;
					if(tmpassets==null) tmpassets = new System.Collections.Generic.List<caravan.protobuf.messages.ClientAssetMetaData>();
					// The current field number is kept so that the loop below can continue only
					// while the next header has the same number.
					int tmpassetsfn = source.FieldNumber;
					do {
						// Each element is framed as its own sub-message. StartSubItem limits the
						// nested Read to that element's length, and EndSubItem moves the reader
						// past it.
						SubItemToken tmptoken = ProtoReader.StartSubItem(source);
						// Passing null makes the element reader create a new ClientAssetMetaData
						// for each entry instead of merging into an earlier one.
						caravan.protobuf.messages.ClientAssetMetaData tmpitem = Read((caravan.protobuf.messages.ClientAssetMetaData)null, source);
						ProtoReader.EndSubItem(tmptoken, source);
						tmpassets.Add(tmpitem);
					} while (source.TryReadFieldHeader(tmpassetsfn));
					continue;
				case 2:
					if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GetClientAssetsResponseMessage(), source);
					long tmpserverTime = source.ReadInt64();
					obj.serverTime = tmpserverTime;
					continue;
				default:
					if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GetClientAssetsResponseMessage(), source);
					source.AppendExtensionData(obj);
					break;
			}
		}
		if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GetClientAssetsResponseMessage(), source);
		return obj;
	}
	/// <summary>
	/// Writes each event as a length-delimited field 1 entry, then replays unknown fields. A null
	/// or empty events list produces only those unknown fields.
	/// </summary>
	private static void Write(caravan.protobuf.messages.GetEventsResponseMessage obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(caravan.protobuf.messages.GetEventsResponseMessage)) ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.GetEventsResponseMessage), obj.GetType());

		System.Collections.Generic.List<caravan.protobuf.messages.EventData> tmpevents = obj.events;
		if(tmpevents!=null) {
			foreach(caravan.protobuf.messages.EventData tmpitem in tmpevents) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// As with assets, each element is wrapped in a sub-item so its length prefix
				// covers exactly the bytes written by the EventData overload.
				SubItemToken tmpst = ProtoWriter.StartSubItem(tmpitem, dest);
				Write(tmpitem, dest);
				ProtoWriter.EndSubItem(tmpst, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads repeated field 1 entries as EventData sub-messages, using the same start and end
	/// framing and the same same-number continuation as the assets reader. Any other field number
	/// is kept as unknown data.
	/// </summary>
	private static caravan.protobuf.messages.GetEventsResponseMessage Read(caravan.protobuf.messages.GetEventsResponseMessage obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:
					if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GetEventsResponseMessage(), source);
					System.Collections.Generic.List<caravan.protobuf.messages.EventData> tmpevents = obj.events;
					if(tmpevents==null) tmpevents = new System.Collections.Generic.List<caravan.protobuf.messages.EventData>();
					int tmpeventsfn = source.FieldNumber;
					do {
						SubItemToken tmptoken = ProtoReader.StartSubItem(source);
						// A null argument gives each event a new instance from the EventData
						// reader.
						caravan.protobuf.messages.EventData tmpitem = Read((caravan.protobuf.messages.EventData)null, source);
						ProtoReader.EndSubItem(tmptoken, source);
						tmpevents.Add(tmpitem);
					} while (source.TryReadFieldHeader(tmpeventsfn));
					continue;
				default:
					if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GetEventsResponseMessage(), source);
					source.AppendExtensionData(obj);
					break;
			}
		}
		// An empty GetEventsResponseMessage still yields a new instance here, not null.
		if(obj==null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.GetEventsResponseMessage(), source);
		return obj;
	}
}
