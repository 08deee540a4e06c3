/*
 * Converts seven message types to and from protobuf wire format inside the BackendSerializer type
 * model, with one Write and one Read overload per type. Each Write first rejects subclasses, then
 * emits its fields in ascending field-number order, skipping most fields that hold their default,
 * and ends by appending stored extension data. Each Read loops over field headers until the reader
 * returns zero. It creates the target instance lazily on the first field, registers it with
 * NoteObject, and keeps unknown fields as extension data so a later Write can emit them again.
 * LoginResponseMessage embeds a UserMetaData as a length-prefixed sub-message and calls the
 * UserMetaData overloads of Write and Read for its body.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using caravan.protobuf.messages;
using ProtoBuf;

public sealed partial class BackendSerializer : TypeModel {
	/// <summary>
	/// Fields 1–12 and 14 are int32 varints written only when nonzero, and field 13 is written only
	/// when it is neither null nor empty. An instance with every field at zero or empty therefore
	/// produces no known fields at all. For example, coins = 50 with everything else zero writes a
	/// single field: tag byte 0x08, which is (1 &lt;&lt; 3) | 0 for field 1 with wire type Variant,
	/// followed by the varint 50.
	/// </summary>
	private static void Write(InventoryMetaData obj, ProtoWriter writer) {
		// Only the exact type is accepted, because this writer knows only InventoryMetaData's own
		// fields and would drop any fields a subclass adds.
		if(obj.GetType() != typeof(InventoryMetaData))
			TypeModel.ThrowUnexpectedSubtype(typeof(InventoryMetaData), obj.GetType());
		var coins = obj.coins;
		// Skipping the default keeps the payload small. On read, an absent field leaves the
		// property at whatever value the target instance already holds.
		if(coins != default(int)) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(coins, writer);
		}
		var hammer = obj.hammer;
		if(hammer != default(int)) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(hammer, writer);
		}
		var anvil = obj.anvil;
		if(anvil != default(int)) {
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(anvil, writer);
		}
		var boxingGlove = obj.boxingGlove;
		if(boxingGlove != default(int)) {
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(boxingGlove, writer);
		}
		var rocket = obj.rocket;
		if(rocket != default(int)) {
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(rocket, writer);
		}
		var bomb = obj.bomb;
		if(bomb != default(int)) {
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(bomb, writer);
		}
		var discoBall = obj.discoBall;
		if(discoBall != default(int)) {
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(discoBall, writer);
		}
		var extra5Moves = obj.extra5Moves;
		if(extra5Moves != default(int)) {
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(extra5Moves, writer);
		}
		var shuffle = obj.shuffle;
		if(shuffle != default(int)) {
			ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(shuffle, writer);
		}
		var userType = obj.userType;
		if(userType != default(int)) {
			ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(userType, writer);
		}
		var stars = obj.stars;
		if(stars != default(int)) {
			ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(stars, writer);
		}
		var life = obj.life;
		if(life != default(int)) {
			ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(life, writer);
		}
		var lifeTime = obj.lifeTime;
		// Both null and "" are omitted, so after a round trip the receiver cannot tell them apart.
		// Its lifeTime keeps the instance's existing value.
		if(lifeTime != null && lifeTime != "") {
			ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(lifeTime, writer);
		}
		var unlimitedLife = obj.unlimitedLife;
		if(unlimitedLife != default(int)) {
			ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(unlimitedLife, writer);
		}
		// Unknown fields captured by Read's default case are written here, after all known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// If obj is null, a new instance is built. If obj is non-null, the stream is merged into it:
	/// fields present in the stream overwrite values, and absent fields keep their current values.
	/// The loop stops when ReadFieldHeader returns 0, which marks the end of the message or of the
	/// enclosing sub-item.
	/// </summary>
	private static InventoryMetaData Read(InventoryMetaData obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
			switch(field) {
			case 1: {
				// The instance is created on the first field of any kind and passed to NoteObject
				// before its fields are filled. Every case below repeats this step because any
				// field number may arrive first.
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// A field repeated in the stream overwrites the earlier value, so the last
				// occurrence wins.
				int value = reader.ReadInt32();
				obj.coins = value;
				break;
			}
			case 2: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.hammer = value;
				break;
			}
			case 3: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.anvil = value;
				break;
			}
			case 4: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.boxingGlove = value;
				break;
			}
			case 5: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.rocket = value;
				break;
			}
			case 6: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.bomb = value;
				break;
			}
			case 7: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.discoBall = value;
				break;
			}
			case 8: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.extra5Moves = value;
				break;
			}
			case 9: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.shuffle = value;
				break;
			}
			case 10: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.userType = value;
				break;
			}
			case 11: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.stars = value;
				break;
			}
			case 12: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.life = value;
				break;
			}
			case 13: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string value = reader.ReadString();
				// A null result leaves the existing lifeTime in place instead of clearing it.
				if(value != null) {
					obj.lifeTime = value;
				}
				break;
			}
			case 14: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.unlimitedLife = value;
				break;
			}
			// Unrecognised field numbers are not discarded. They are stored on the object and
			// re-emitted by AppendExtensionData in Write.
			default: {
				if(obj == null) {
					InventoryMetaData created = new InventoryMetaData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		// A payload with no fields still returns a non-null instance, so callers never receive
		// null from Read.
		if(obj == null) {
			InventoryMetaData created = new InventoryMetaData();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Each entry of facebookIds is written as its own field-1 record, which is the unpacked
	/// repeated form. name and fromId are written whenever they are non-null, so unlike lifeTime
	/// above an empty string is still sent. typeOfReq is written unconditionally, zero included.
	/// </summary>
	private static void Write(LifeSentMessage obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(LifeSentMessage))
			TypeModel.ThrowUnexpectedSubtype(typeof(LifeSentMessage), obj.GetType());
		var list = obj.facebookIds;
		if(list != null) {
			// The List<T> struct enumerator is used directly and disposed in finally, so the
			// enumerator is released even if a write throws partway through the list.
			List<string>.Enumerator enumerator = list.GetEnumerator();
			try {
				while(enumerator.MoveNext()) {
					string current = enumerator.Current;
					// For example, ["a", "b"] yields two consecutive field-1 records, each with
					// tag byte 0x0A followed by a length and the string bytes.
					ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		var name = obj.name;
		if(name != null) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		var typeOfReq = obj.typeOfReq;
		// There is no default check here, so field 3 appears in every LifeSentMessage payload,
		// even when typeOfReq is 0.
		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(typeOfReq, writer);
		var fromId = obj.fromId;
		if(fromId != null) {
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(fromId, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static LifeSentMessage Read(LifeSentMessage obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
			switch(field) {
			case 1: {
				if(obj == null) {
					LifeSentMessage created = new LifeSentMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				List<string> ids = obj.facebookIds;
				if(ids == null)
					ids = new List<string>();
				// All adjacent field-1 records are read in one pass. TryReadFieldHeader consumes
				// the next header only when its number equals fieldNumber; otherwise it leaves
				// that header for the outer while loop to dispatch.
				int fieldNumber = reader.FieldNumber;
				do
					ids.Add(reader.ReadString());
				while(reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2: {
				if(obj == null) {
					LifeSentMessage created = new LifeSentMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string value = reader.ReadString();
				// A null read result keeps the existing name instead of overwriting it.
				if(value != null) {
					obj.name = value;
				}
				break;
			}
			case 3: {
				if(obj == null) {
					LifeSentMessage created = new LifeSentMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				// The stream always carries field 3, so this case normally runs once per message.
				obj.typeOfReq = value;
				break;
			}
			case 4: {
				if(obj == null) {
					LifeSentMessage created = new LifeSentMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string value = reader.ReadString();
				if(value != null) {
					obj.fromId = value;
				}
				break;
			}
			default: {
				if(obj == null) {
					LifeSentMessage created = new LifeSentMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		// An empty payload still returns a fresh instance.
		if(obj == null) {
			LifeSentMessage created = new LifeSentMessage();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// There is one string field, linkTicket, as field 1, written only when non-null. An empty
	/// string is still written as a zero-length record.
	/// </summary>
	private static void Write(LinkDeviceGenerateTicketResponseMessage obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(LinkDeviceGenerateTicketResponseMessage))
			TypeModel.ThrowUnexpectedSubtype(typeof(LinkDeviceGenerateTicketResponseMessage), obj.GetType());
		var linkTicket = obj.linkTicket;
		if(linkTicket != null) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(linkTicket, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// This follows the same lazy-create and merge pattern as the other readers. A message with
	/// only unknown fields still yields an instance carrying those fields as extension data.
	/// </summary>
	private static LinkDeviceGenerateTicketResponseMessage Read(LinkDeviceGenerateTicketResponseMessage obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
			switch(field) {
			case 1: {
				if(obj == null) {
					LinkDeviceGenerateTicketResponseMessage created = new LinkDeviceGenerateTicketResponseMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string value = reader.ReadString();
				if(value != null) {
					obj.linkTicket = value;
				}
				break;
			}
			default: {
				if(obj == null) {
					LinkDeviceGenerateTicketResponseMessage created = new LinkDeviceGenerateTicketResponseMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		if(obj == null) {
			LinkDeviceGenerateTicketResponseMessage created = new LinkDeviceGenerateTicketResponseMessage();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// The layout matches LinkDeviceGenerateTicketResponseMessage: linkTicket as string field 1,
	/// omitted only when null.
	/// </summary>
	private static void Write(LinkDeviceLoginMessage obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(LinkDeviceLoginMessage))
			TypeModel.ThrowUnexpectedSubtype(typeof(LinkDeviceLoginMessage), obj.GetType());
		var linkTicket = obj.linkTicket;
		if(linkTicket != null) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(linkTicket, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Only field 1 is recognised, and every other field number goes to extension data.
	/// </summary>
	private static LinkDeviceLoginMessage Read(LinkDeviceLoginMessage obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
			switch(field) {
			case 1: {
				if(obj == null) {
					LinkDeviceLoginMessage created = new LinkDeviceLoginMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string value = reader.ReadString();
				if(value != null) {
					obj.linkTicket = value;
				}
				break;
			}
			default: {
				if(obj == null) {
					LinkDeviceLoginMessage created = new LinkDeviceLoginMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		if(obj == null) {
			LinkDeviceLoginMessage created = new LinkDeviceLoginMessage();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// result is a string here, written as field 1 when non-null. MarkStarChestResponseMessage's
	/// result below is an int32 instead.
	/// </summary>
	private static void Write(LinkDeviceLoginResponseMessage obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(LinkDeviceLoginResponseMessage))
			TypeModel.ThrowUnexpectedSubtype(typeof(LinkDeviceLoginResponseMessage), obj.GetType());
		var result = obj.result;
		if(result != null) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(result, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reading an absent field 1 leaves result at the instance's existing value.
	/// </summary>
	private static LinkDeviceLoginResponseMessage Read(LinkDeviceLoginResponseMessage obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
			switch(field) {
			case 1: {
				if(obj == null) {
					LinkDeviceLoginResponseMessage created = new LinkDeviceLoginResponseMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string value = reader.ReadString();
				if(value != null) {
					obj.result = value;
				}
				break;
			}
			default: {
				if(obj == null) {
					LinkDeviceLoginResponseMessage created = new LinkDeviceLoginResponseMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		if(obj == null) {
			LinkDeviceLoginResponseMessage created = new LinkDeviceLoginResponseMessage();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// autoLoginId is written as string field 1 only when non-null.
	/// </summary>
	private static void Write(LoginMessage obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(LoginMessage))
			TypeModel.ThrowUnexpectedSubtype(typeof(LoginMessage), obj.GetType());
		var autoLoginId = obj.autoLoginId;
		if(autoLoginId != null) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(autoLoginId, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// If obj is supplied, an incoming autoLoginId replaces the existing value; otherwise a new
	/// LoginMessage is created.
	/// </summary>
	private static LoginMessage Read(LoginMessage obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
			switch(field) {
			case 1: {
				if(obj == null) {
					LoginMessage created = new LoginMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string value = reader.ReadString();
				if(value != null) {
					obj.autoLoginId = value;
				}
				break;
			}
			default: {
				if(obj == null) {
					LoginMessage created = new LoginMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		if(obj == null) {
			LoginMessage created = new LoginMessage();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// The user is written as field 1 with wire type String, which in protobuf means
	/// length-delimited. The nested UserMetaData bytes are framed by StartSubItem and EndSubItem,
	/// and serverTime is written as an int64 varint only when nonzero.
	/// </summary>
	private static void Write(LoginResponseMessage obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(LoginResponseMessage))
			TypeModel.ThrowUnexpectedSubtype(typeof(LoginResponseMessage), obj.GetType());
		UserMetaData userMetaData = obj.user;
		if(userMetaData != null) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			// The token returned here must go to the matching EndSubItem call. EndSubItem uses it
			// to close the frame around the bytes written between the two calls, so the nested
			// Write has to come exactly between them.
			SubItemToken token = ProtoWriter.StartSubItem(userMetaData, writer);
			Write(userMetaData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		var serverTime = obj.serverTime;
		if(serverTime != default(long)) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(serverTime, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static LoginResponseMessage Read(LoginResponseMessage obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
			switch(field) {
			case 1: {
				if(obj == null) {
					LoginResponseMessage created = new LoginResponseMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The current user is passed in so that a nested message merges into the existing
				// UserMetaData. When user is null, the nested Read builds a new one.
				UserMetaData user = obj.user;
				// StartSubItem limits the reader to the length-prefixed bytes, so the nested Read
				// loop sees a zero header at the end of the sub-message instead of continuing into
				// the outer fields.
				var token = ProtoReader.StartSubItem(reader);
				var readUser = Read(user, reader);
				ProtoReader.EndSubItem(token, reader);
				// If the nested Read returns null, the previously held user is left in place.
				if(readUser != null) {
					obj.user = readUser;
				}
				break;
			}
			case 2: {
				if(obj == null) {
					LoginResponseMessage created = new LoginResponseMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// serverTime is read as a 64-bit varint, matching WriteInt64 in the writer.
				long value = reader.ReadInt64();
				obj.serverTime = value;
				break;
			}
			default: {
				if(obj == null) {
					LoginResponseMessage created = new LoginResponseMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		// An empty payload returns a LoginResponseMessage whose user and serverTime are whatever a
		// new instance holds.
		if(obj == null) {
			LoginResponseMessage created = new LoginResponseMessage();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// result is an int32 written as field 1 on every call, even when it is 0. Every payload
	/// therefore contains at least tag byte 0x08 and one varint byte before any extension data.
	/// </summary>
	private static void Write(MarkStarChestResponseMessage obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(MarkStarChestResponseMessage))
			TypeModel.ThrowUnexpectedSubtype(typeof(MarkStarChestResponseMessage), obj.GetType());
		var result = obj.result;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 sets result, and any other field is kept as extension data.
	/// </summary>
	private static MarkStarChestResponseMessage Read(MarkStarChestResponseMessage obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
			switch(field) {
			case 1: {
				if(obj == null) {
					MarkStarChestResponseMessage created = new MarkStarChestResponseMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Because the writer always emits field 1, a payload from Write always sets result
				// here.
				int value = reader.ReadInt32();
				obj.result = value;
				break;
			}
			default: {
				if(obj == null) {
					MarkStarChestResponseMessage created = new MarkStarChestResponseMessage();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		// A payload with no fields still returns a fresh instance instead of null.
		if(obj == null) {
			MarkStarChestResponseMessage created = new MarkStarChestResponseMessage();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
