/*
 * Converts several message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each Write emits fields in ascending field-number order and
 * finishes with AppendExtensionData. Each Read loops over field headers, creates its object on
 * first need, dispatches by field number and sends unmatched fields to AppendExtensionData, so
 * unknown data can be written back out. Nested and repeated messages recurse into the overload for
 * their element type, wrapped in StartSubItem/EndSubItem pairs. ResultCodes values map one-to-one
 * to wire integers 0 through 8 in both directions, and any other value throws.
 */
using ProtoBuf; using ProtoBuf.Meta;
public sealed partial class BackendSerializer : TypeModel {
	/// <summary>
	/// Builds a RemoteCoins from the reader: field 1 is a string, and fields 2, 3 and 4 are int32
	/// varints. When called with null, the object is created at the first field it reads, or at the
	/// end if the message has no fields, so the result is never null. NoteObject registers each new
	/// instance with the reader as soon as it exists.
	/// </summary>
	private static caravan.protobuf.messages.RemoteCoins Read(caravan.protobuf.messages.RemoteCoins value, ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. A positive value is the field number of the next field.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
				{
					if (value == null) { value = new caravan.protobuf.messages.RemoteCoins(); ProtoReader.NoteObject(value, source); }
					string tmp0 = source.ReadString();
					// A null string leaves the existing Package value unchanged.
					if (tmp0 != null) value.Package = tmp0;
					continue;
				}
				case 2:
				{
					if (value == null) { value = new caravan.protobuf.messages.RemoteCoins(); ProtoReader.NoteObject(value, source); }
					value.No = source.ReadInt32();
					continue;
				}
				case 3:
				{
					if (value == null) { value = new caravan.protobuf.messages.RemoteCoins(); ProtoReader.NoteObject(value, source); }
					value.Amount = source.ReadInt32();
					continue;
				}
				case 4:
				{
					if (value == null) { value = new caravan.protobuf.messages.RemoteCoins(); ProtoReader.NoteObject(value, source); }
					value.LifeTime = source.ReadInt32();
					continue;
				}
			}
			// Only field numbers the switch does not handle reach this point, because every
			// handled case ends in continue. Their data is kept in the object's extension data
			// rather than dropped.
			if (value == null) { value = new caravan.protobuf.messages.RemoteCoins(); ProtoReader.NoteObject(value, source); }
			source.AppendExtensionData(value);
		}
		// Covers a message with no fields, so the caller still receives an instance.
		if (value == null) { value = new caravan.protobuf.messages.RemoteCoins(); ProtoReader.NoteObject(value, source); }
		return value;
	}
	/// <summary>
	/// Rejects subclasses through ThrowUnexpectedSubtype, because this layout only describes the
	/// exact RemotePurchase type. Name is written only when it is non-null. Amount and Count are
	/// always written, even when zero: Amount 0 becomes header byte 0x10 (field 2, varint) followed
	/// by a single 0x00.
	/// </summary>
	private static void Write(caravan.protobuf.messages.RemotePurchase obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(caravan.protobuf.messages.RemotePurchase)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.RemotePurchase), obj.GetType());

		string tmp0 = obj.Name;
		if (tmp0 != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(tmp0, dest);
		}
		int tmp1 = obj.Amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tmp1, dest);
		int tmp2 = obj.Count;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tmp2, dest);
		// Writes back any unknown fields that Read stored on this object, so they survive a
		// read/write round trip.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads the three fields Write emits, with the same numbers and wire types. A null Name string
	/// does not overwrite the current value.
	/// </summary>
	private static caravan.protobuf.messages.RemotePurchase Read(caravan.protobuf.messages.RemotePurchase value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
				{
					if (value == null) { value = new caravan.protobuf.messages.RemotePurchase(); ProtoReader.NoteObject(value, source); }
					string tmp0 = source.ReadString();
					if (tmp0 != null) value.Name = tmp0;
					continue;
				}
				case 2:
				{
					if (value == null) { value = new caravan.protobuf.messages.RemotePurchase(); ProtoReader.NoteObject(value, source); }
					value.Amount = source.ReadInt32();
					continue;
				}
				case 3:
				{
					if (value == null) { value = new caravan.protobuf.messages.RemotePurchase(); ProtoReader.NoteObject(value, source); }
					value.Count = source.ReadInt32();
					continue;
				}
			}
			if (value == null) { value = new caravan.protobuf.messages.RemotePurchase(); ProtoReader.NoteObject(value, source); }
			source.AppendExtensionData(value);
		}
		if (value == null) { value = new caravan.protobuf.messages.RemotePurchase(); ProtoReader.NoteObject(value, source); }
		return value;
	}
	/// <summary>
	/// version is always written. Each element of purchases and coins becomes its own
	/// length-delimited field-2 or field-3 entry, so the lists are repeated fields and are not
	/// packed. A null or empty list writes nothing.
	/// </summary>
	private static void Write(caravan.protobuf.messages.RemoteSaleData obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(caravan.protobuf.messages.RemoteSaleData)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.RemoteSaleData), obj.GetType());

		int tmp0 = obj.version;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tmp0, dest);
		System.Collections.Generic.List<caravan.protobuf.messages.RemotePurchase> tmp1 = obj.purchases;
		if (tmp1 != null)
		foreach (var tmp in tmp1)
		{
		    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		    // StartSubItem and EndSubItem bracket the nested Write so the writer can length-prefix
		    // the element. Each token must be ended with the writer that started it, before the
		    // next field begins.
		    SubItemToken tmp_1 = ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
		    ProtoWriter.EndSubItem(tmp_1, dest);
		}
		System.Collections.Generic.List<caravan.protobuf.messages.RemoteCoins> tmp2 = obj.coins;
		if (tmp2 != null)
		foreach (var tmp_2 in tmp2)
		{
		    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
		    SubItemToken tmp_3 = ProtoWriter.StartSubItem(tmp_2, dest);
            Write(tmp_2, dest);
		    ProtoWriter.EndSubItem(tmp_3, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads the version and the two repeated message fields. Element order on the wire is the
	/// order in which elements are added.
	/// </summary>
	private static caravan.protobuf.messages.RemoteSaleData Read(caravan.protobuf.messages.RemoteSaleData value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
				{
					if (value == null) { value = new caravan.protobuf.messages.RemoteSaleData(); ProtoReader.NoteObject(value, source); }
					value.version = source.ReadInt32();
					continue;
				}
				case 2:
				{
					if (value == null) { value = new caravan.protobuf.messages.RemoteSaleData(); ProtoReader.NoteObject(value, source); }
					var tmp0 = value.purchases;
					if (tmp0 == null) tmp0 = new System.Collections.Generic.List<caravan.protobuf.messages.RemotePurchase>();
					// The current field number is saved so that TryReadFieldHeader consumes only a
					// directly following header with the same number. This reads a run of repeated
					// elements in one pass. When a different field follows, that header is left
					// for the outer loop.
					int tmp0_n = source.FieldNumber;
					do
					{
					    SubItemToken tmp1 = ProtoReader.StartSubItem(source);
                        // Each element starts from a null value, so the nested Read creates a
                        // fresh instance for every entry.
                        caravan.protobuf.messages.RemotePurchase tmp2 = Read(default(caravan.protobuf.messages.RemotePurchase), source);
					    ProtoReader.EndSubItem(tmp1, source);
					    tmp0.Add(tmp2);
					} while (source.TryReadFieldHeader(tmp0_n));
					continue;
				}
				case 3:
				{
					if (value == null) { value = new caravan.protobuf.messages.RemoteSaleData(); ProtoReader.NoteObject(value, source); }
					var tmp0 = value.coins;
					if (tmp0 == null) tmp0 = new System.Collections.Generic.List<caravan.protobuf.messages.RemoteCoins>();
					int tmp0_n = source.FieldNumber;
					do
					{
					    SubItemToken tmp1 = ProtoReader.StartSubItem(source);
                        // Same pattern as field 2: RemoteCoins elements are read until a header
                        // with a different field number appears.
                        caravan.protobuf.messages.RemoteCoins tmp2 = Read(default(caravan.protobuf.messages.RemoteCoins), source);
					    ProtoReader.EndSubItem(tmp1, source);
					    tmp0.Add(tmp2);
					} while (source.TryReadFieldHeader(tmp0_n));
					continue;
				}
			}
			if (value == null) { value = new caravan.protobuf.messages.RemoteSaleData(); ProtoReader.NoteObject(value, source); }
			source.AppendExtensionData(value);
		}
		if (value == null) { value = new caravan.protobuf.messages.RemoteSaleData(); ProtoReader.NoteObject(value, source); }
		return value;
	}
	/// <summary>
	/// Unlike RemoteSaleData, scalar fields here are skipped when they hold their default value.
	/// syncId and versionNo are not written when they are 0, and deviceId is not written when it is
	/// null or "". A reader of such a message sees no field at all and keeps its own initial value.
	/// user is written as a nested message only when it is non-null.
	/// </summary>
	private static void Write(caravan.protobuf.messages.Request obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(caravan.protobuf.messages.Request)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.Request), obj.GetType());

		caravan.protobuf.messages.UserMetaData tmp0 = obj.user;
		if (tmp0 != null)
		{
		    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		    SubItemToken tmp_1 = ProtoWriter.StartSubItem(tmp0, dest);
            Write(tmp0, dest);
		    ProtoWriter.EndSubItem(tmp_1, dest);
		}
		System.Collections.Generic.List<caravan.protobuf.messages.GenericMessage> tmp1 = obj.messages;
		if (tmp1 != null)
		foreach (var tmp in tmp1)
		{
		    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		    SubItemToken tmp_3 = ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
		    ProtoWriter.EndSubItem(tmp_3, dest);
		}
		int tmp2 = obj.syncId;
		if (tmp2 != default(int)) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp2, dest);
		}
		string tmp3 = obj.deviceId;
		if (tmp3 != null && tmp3 != "") {
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(tmp3, dest);
		}
		int tmp4 = obj.versionNo;
		if (tmp4 != default(int)) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp4, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads user, messages, syncId, deviceId and versionNo by field numbers 1 to 5, the same
	/// numbers Write uses.
	/// </summary>
	private static caravan.protobuf.messages.Request Read(caravan.protobuf.messages.Request value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
				{
					if (value == null) { value = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(value, source); }
					caravan.protobuf.messages.UserMetaData tmp3;
					SubItemToken tmp3_3 = ProtoReader.StartSubItem(source);
                    { tmp3 = Read(value.user, source); }
				    ProtoReader.EndSubItem(tmp3_3, source);
					if (tmp3 != null) value.user = tmp3;
					continue;
				}
				case 2:
				{
					if (value == null) { value = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(value, source); }
					var tmp0 = value.messages;
					if (tmp0 == null) tmp0 = new System.Collections.Generic.List<caravan.protobuf.messages.GenericMessage>();
					int tmp0_n = source.FieldNumber;
					do
					{
					    SubItemToken tmp1 = ProtoReader.StartSubItem(source);
                        // Each GenericMessage element is read into a new instance. Consecutive
                        // field-2 headers are consumed by the TryReadFieldHeader loop below.
                        caravan.protobuf.messages.GenericMessage tmp2 = Read(default(caravan.protobuf.messages.GenericMessage), source);
					    ProtoReader.EndSubItem(tmp1, source);
					    tmp0.Add(tmp2);
					} while (source.TryReadFieldHeader(tmp0_n));
					continue;
				}
				case 3:
				{
					if (value == null) { value = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(value, source); }
					value.syncId = source.ReadInt32();
					continue;
				}
				case 4:
				{
					if (value == null) { value = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(value, source); }
					string tmp0 = source.ReadString();
					if (tmp0 != null) value.deviceId = tmp0;
					continue;
				}
				case 5:
				{
					if (value == null) { value = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(value, source); }
					value.versionNo = source.ReadInt32();
					continue;
				}
			}
			if (value == null) { value = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(value, source); }
			source.AppendExtensionData(value);
		}
		if (value == null) { value = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(value, source); }
		return value;
	}
	/// <summary>
	/// resultCode is omitted when it equals the enum's default value. Otherwise the switch writes
	/// the fixed wire number for each named member, regardless of the enum's own underlying values.
	/// A value with no case, such as an undefined cast integer, goes to ThrowEnumException.
	/// messages, syncId and lastDeviceId follow the same rules as in Request.
	/// </summary>
	private static void Write(caravan.protobuf.messages.Response obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(caravan.protobuf.messages.Response)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.Response), obj.GetType());

		caravan.protobuf.messages.ResultCodes tmp0 = obj.resultCode;
		if (tmp0 != default(caravan.protobuf.messages.ResultCodes)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (tmp0) {
				case caravan.protobuf.messages.ResultCodes.RESULT_OK: ProtoWriter.WriteInt32(0, dest); break;
				case caravan.protobuf.messages.ResultCodes.INVALID_REQUEST: ProtoWriter.WriteInt32(1, dest); break;
				case caravan.protobuf.messages.ResultCodes.INVALID_USER: ProtoWriter.WriteInt32(2, dest); break;
				case caravan.protobuf.messages.ResultCodes.INSUFFICIENT_STONE: ProtoWriter.WriteInt32(3, dest); break;
				case caravan.protobuf.messages.ResultCodes.ERROR_INTERNAL: ProtoWriter.WriteInt32(4, dest); break;
				case caravan.protobuf.messages.ResultCodes.INVALID_DEVICE: ProtoWriter.WriteInt32(5, dest); break;
				case caravan.protobuf.messages.ResultCodes.RESULT_UNKNOWN_ERROR: ProtoWriter.WriteInt32(6, dest); break;
				case caravan.protobuf.messages.ResultCodes.INVALID_SYNCID: ProtoWriter.WriteInt32(7, dest); break;
				case caravan.protobuf.messages.ResultCodes.UNEXPECTED_VERSION: ProtoWriter.WriteInt32(8, dest); break;
				default: ProtoWriter.ThrowEnumException(dest, tmp0); break;
			}
		}
		System.Collections.Generic.List<caravan.protobuf.messages.GenericMessage> tmp1 = obj.messages;
		if (tmp1 != null)
		foreach (var tmp in tmp1)
		{
		    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		    SubItemToken tmp_1 = ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
		    ProtoWriter.EndSubItem(tmp_1, dest);
		}
		int tmp2 = obj.syncId;
		if (tmp2 != default(int)) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp2, dest);
		}
		string tmp3 = obj.lastDeviceId;
		if (tmp3 != null && tmp3 != "") {
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(tmp3, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static caravan.protobuf.messages.Response Read(caravan.protobuf.messages.Response value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
				{
					if (value == null) { value = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(value, source); }
					// Maps each wire integer to its named member. For example, 7 becomes
					// INVALID_SYNCID. Any number outside 0 to 8, such as 9 or -1, reaches
					// ThrowEnumException, so an unknown code is never stored.
					caravan.protobuf.messages.ResultCodes tmp0 = default(caravan.protobuf.messages.ResultCodes);
					int tmp1 = source.ReadInt32();
					switch (tmp1) {
						case 0: tmp0 = caravan.protobuf.messages.ResultCodes.RESULT_OK; break;
						case 1: tmp0 = caravan.protobuf.messages.ResultCodes.INVALID_REQUEST; break;
						case 2: tmp0 = caravan.protobuf.messages.ResultCodes.INVALID_USER; break;
						case 3: tmp0 = caravan.protobuf.messages.ResultCodes.INSUFFICIENT_STONE; break;
						case 4: tmp0 = caravan.protobuf.messages.ResultCodes.ERROR_INTERNAL; break;
						case 5: tmp0 = caravan.protobuf.messages.ResultCodes.INVALID_DEVICE; break;
						case 6: tmp0 = caravan.protobuf.messages.ResultCodes.RESULT_UNKNOWN_ERROR; break;
						case 7: tmp0 = caravan.protobuf.messages.ResultCodes.INVALID_SYNCID; break;
						case 8: tmp0 = caravan.protobuf.messages.ResultCodes.UNEXPECTED_VERSION; break;
						default: source.ThrowEnumException(typeof(caravan.protobuf.messages.ResultCodes), tmp1); break;
					}
					value.resultCode = tmp0;
					continue;
				}
				case 2:
				{
					if (value == null) { value = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(value, source); }
					// Same repeated-element reading as Request field 2.
					var tmp0 = value.messages;
					if (tmp0 == null) tmp0 = new System.Collections.Generic.List<caravan.protobuf.messages.GenericMessage>();
					int tmp0_n = source.FieldNumber;
					do
					{
					    SubItemToken tmp1 = ProtoReader.StartSubItem(source);
                        caravan.protobuf.messages.GenericMessage tmp2 = Read(default(caravan.protobuf.messages.GenericMessage), source);
					    ProtoReader.EndSubItem(tmp1, source);
					    tmp0.Add(tmp2);
					} while (source.TryReadFieldHeader(tmp0_n));
					continue;
				}
				case 3:
				{
					if (value == null) { value = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(value, source); }
					value.syncId = source.ReadInt32();
					continue;
				}
				case 4:
				{
					if (value == null) { value = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(value, source); }
					string tmp0 = source.ReadString();
					// A null string leaves lastDeviceId unchanged.
					if (tmp0 != null) value.lastDeviceId = tmp0;
					continue;
				}
			}
			if (value == null) { value = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(value, source); }
			source.AppendExtensionData(value);
		}
		if (value == null) { value = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(value, source); }
		return value;
	}
	/// <summary>
	/// Writes a ResultCodes on its own as field 1, using the same name-to-number mapping as
	/// Response. There is no default-value skip here, so RESULT_OK is always emitted as field 1
	/// with value 0.
	/// </summary>
	private static void Write(caravan.protobuf.messages.ResultCodes obj, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (obj) {
			case caravan.protobuf.messages.ResultCodes.RESULT_OK: ProtoWriter.WriteInt32(0, dest); break;
			case caravan.protobuf.messages.ResultCodes.INVALID_REQUEST: ProtoWriter.WriteInt32(1, dest); break;
			case caravan.protobuf.messages.ResultCodes.INVALID_USER: ProtoWriter.WriteInt32(2, dest); break;
			case caravan.protobuf.messages.ResultCodes.INSUFFICIENT_STONE: ProtoWriter.WriteInt32(3, dest); break;
			case caravan.protobuf.messages.ResultCodes.ERROR_INTERNAL: ProtoWriter.WriteInt32(4, dest); break;
			case caravan.protobuf.messages.ResultCodes.INVALID_DEVICE: ProtoWriter.WriteInt32(5, dest); break;
			case caravan.protobuf.messages.ResultCodes.RESULT_UNKNOWN_ERROR: ProtoWriter.WriteInt32(6, dest); break;
			case caravan.protobuf.messages.ResultCodes.INVALID_SYNCID: ProtoWriter.WriteInt32(7, dest); break;
			case caravan.protobuf.messages.ResultCodes.UNEXPECTED_VERSION: ProtoWriter.WriteInt32(8, dest); break;
			default: ProtoWriter.ThrowEnumException(dest, obj); break;
		}
	}
	/// <summary>
	/// The incoming value is ignored, and the result comes only from the int32 at the reader's
	/// current position. No field header is read here, so a header must already have been consumed
	/// before this call. Numbers outside 0 to 8 throw in the same way as in Response.
	/// </summary>
	private static caravan.protobuf.messages.ResultCodes Read(caravan.protobuf.messages.ResultCodes value, ProtoReader source) {
		caravan.protobuf.messages.ResultCodes tmp0 = default(caravan.protobuf.messages.ResultCodes);
		int tmp1 = source.ReadInt32();
		switch (tmp1) {
			case 0: tmp0 = caravan.protobuf.messages.ResultCodes.RESULT_OK; break;
			case 1: tmp0 = caravan.protobuf.messages.ResultCodes.INVALID_REQUEST; break;
			case 2: tmp0 = caravan.protobuf.messages.ResultCodes.INVALID_USER; break;
			case 3: tmp0 = caravan.protobuf.messages.ResultCodes.INSUFFICIENT_STONE; break;
			case 4: tmp0 = caravan.protobuf.messages.ResultCodes.ERROR_INTERNAL; break;
			case 5: tmp0 = caravan.protobuf.messages.ResultCodes.INVALID_DEVICE; break;
			case 6: tmp0 = caravan.protobuf.messages.ResultCodes.RESULT_UNKNOWN_ERROR; break;
			case 7: tmp0 = caravan.protobuf.messages.ResultCodes.INVALID_SYNCID; break;
			case 8: tmp0 = caravan.protobuf.messages.ResultCodes.UNEXPECTED_VERSION; break;
			default: source.ThrowEnumException(typeof(caravan.protobuf.messages.ResultCodes), tmp1); break;
		}
		return tmp0;
	}
}
