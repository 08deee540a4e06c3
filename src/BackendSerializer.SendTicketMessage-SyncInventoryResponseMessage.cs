public sealed partial class BackendSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes a SendTicketMessage as protobuf fields 1 to 16 in ascending order and ends with
        /// any captured unknown fields. Each string is emitted only when it is neither null nor
        /// empty, the byte array whenever it is non-null, and each int only when it is non-zero. A
        /// message with every member at its default therefore produces no field bytes of its own.
        /// The caller has already written this message's header and length frame.
        /// </summary>
        private static void Write(global::caravan.protobuf.messages.SendTicketMessage obj, global::ProtoBuf.ProtoWriter writer) {
            // The check compares exact runtime types, so an instance of any class derived from
            // SendTicketMessage throws here rather than being written with only the base fields.
            if(obj.GetType() != typeof(global::caravan.protobuf.messages.SendTicketMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.SendTicketMessage), obj.GetType());
            // Each member is copied into a local once, so the null test, the empty test and the
            // write all see the same value.
            string tmp1 = obj.subject;
            // Null and empty strings both fall into empty branches, so neither reaches the output.
            // A reader then sees the field as absent, and a Read that merges into an existing
            // object keeps that object's previous subject.
            if(tmp1 == null)
            {
            } else if (tmp1 != "")
            {
                // WireType.String means length-delimited. The header is one varint holding (field
                // << 3) | wire type, so field 1 gives (1 << 3) | 2 = 10, which is the single byte
                // 0x0A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
            }
            else
            {
            }
            // The body, language and device strings follow the same rule as subject, with null and
            // empty both omitted, under fields 2, 3 and 4.
            string tmp2 = obj.body;
            if(tmp2 == null)
            {
            } else if (tmp2 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
            }
            else
            {
            }
            string tmp3 = obj.language;
            if(tmp3 == null)
            {
            } else if (tmp3 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp3, writer);
            }
            else
            {
            }
            string tmp4 = obj.device;
            if(tmp4 == null)
            {
            } else if (tmp4 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp4, writer);
            }
            else
            {
            }
            // Unlike the strings, logFile has no empty check, so a zero-length array is still
            // written as a header followed by a length of 0.
            byte[] tmp5 = obj.logFile;
            if(tmp5 == null)
            {
            }
            else
            {
                // Field 5 with the length-delimited wire type gives a header of (5 << 3) | 2 = 42.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteBytes(tmp5, writer);
            }
            // Fields 6, 7 and 8 repeat the string rule, so an empty platform, email or
            // lastUnlockedLevel is omitted just like a null one.
            string tmp6 = obj.platform;
            if(tmp6 == null)
            {
            } else if (tmp6 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp6, writer);
            }
            else
            {
            }
            string tmp7 = obj.email;
            if(tmp7 == null)
            {
            } else if (tmp7 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp7, writer);
            }
            else
            {
            }
            string tmp8 = obj.lastUnlockedLevel;
            if(tmp8 == null)
            {
            } else if (tmp8 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp8, writer);
            }
            else
            {
            }
            // Zero is treated as the default and omitted. A reader that merges into an existing
            // object therefore keeps its old coins value when the new value was 0.
            int tmp9 = obj.coins;
            if(tmp9 == 0)
            {
            }
            else
            {
                // For example, coins = 150 writes header (9 << 3) | 0 = 72 (0x48), then the varint
                // 150 as the bytes 0x96 0x01, for three bytes in total. Under standard protobuf
                // int32 encoding, a negative value takes ten varint bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, writer);
            }
            string tmp10 = obj.version;
            if(tmp10 == null)
            {
            } else if (tmp10 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp10, writer);
            }
            else
            {
            }
            string tmp11 = obj.name;
            if(tmp11 == null)
            {
            } else if (tmp11 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp11, writer);
            }
            else
            {
            }
            string tmp12 = obj.device_id;
            if(tmp12 == null)
            {
            } else if (tmp12 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp12, writer);
            }
            else
            {
            }
            // paid_user and team_id use the same rule as coins: varint fields 13 and 14, skipped
            // when zero.
            int tmp13 = obj.paid_user;
            if(tmp13 == 0)
            {
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp13, writer);
            }
            int tmp14 = obj.team_id;
            if(tmp14 == 0)
            {
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp14, writer);
            }
            string tmp15 = obj.team_name;
            if(tmp15 == null)
            {
            } else if (tmp15 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp15, writer);
            }
            else
            {
            }
            // Field numbers of 16 and above no longer fit in a one-byte header. Here (16 << 3) | 2
            // = 130 is written as the two varint bytes 0x82 0x01.
            string tmp16 = obj.nick_name;
            if(tmp16 == null)
            {
            } else if (tmp16 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp16, writer);
            }
            else
            {
            }
            // Unknown fields that the matching Read stored on this object are re-emitted last,
            // after fields 1 to 16. A decode followed by an encode thus keeps fields this
            // serializer has no case for.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes SendTicketMessage fields into obj and returns it. When obj is non-null, the
        /// fields present in the stream overwrite its members and absent fields keep their current
        /// values. When obj is null, a new instance is created on the first field, or at the end if
        /// the stream is empty. Fields may arrive in any order, and a repeated field number simply
        /// overwrites the earlier value.
        /// </summary>
        private static global::caravan.protobuf.messages.SendTicketMessage Read(global::caravan.protobuf.messages.SendTicketMessage obj, global::ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            // The loop runs until the header read returns 0, which means the current message or
            // sub-item has no bytes left.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) { // ReadFieldHeader sets this value to 0 when there is nothing left to read
                    case 1:
                        string tmp2;
                        // The object is created lazily inside every case. NoteObject is called
                        // right after construction so the reader registers the new instance before
                        // any of its members are filled.
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp2 = reader.ReadString();
                        // A string read from the wire is assigned even when it is empty, so an
                        // explicit "" in the stream replaces the current subject. Only a null
                        // result leaves the member unchanged.
                        if(tmp2 != null) obj.subject = tmp2;
                        break;
                    case 2:
                        string tmp3;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp3 = reader.ReadString();
                        if(tmp3 != null) obj.body = tmp3;
                        break;
                    case 3:
                        string tmp4;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp4 = reader.ReadString();
                        if(tmp4 != null) obj.language = tmp4;
                        break;
                    case 4:
                        string tmp5;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp5 = reader.ReadString();
                        if(tmp5 != null) obj.device = tmp5;
                        break;
                    case 5:
                        byte[] tmp6;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The current logFile is passed in so the library can combine repeated
                        // field-5 occurrences with the bytes already held. The result replaces the
                        // member only when it is non-null.
                        tmp6 = global::ProtoBuf.ProtoReader.AppendBytes(obj.logFile, reader);
                        if(tmp6 != null) obj.logFile = tmp6;
                        break;
                    case 6:
                        string tmp7;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp7 = reader.ReadString();
                        if(tmp7 != null) obj.platform = tmp7;
                        break;
                    case 7:
                        string tmp8;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp8 = reader.ReadString();
                        if(tmp8 != null) obj.email = tmp8;
                        break;
                    case 8:
                        string tmp9;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp9 = reader.ReadString();
                        if(tmp9 != null) obj.lastUnlockedLevel = tmp9;
                        break;
                    case 9:
                        int tmp10;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Int fields are assigned without any check. An explicit 0 on the wire
                        // therefore does overwrite coins, even though Write never emits 0.
                        tmp10 = reader.ReadInt32();
                        obj.coins = tmp10;
                        break;
                    case 10:
                        string tmp11;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp11 = reader.ReadString();
                        if(tmp11 != null) obj.version = tmp11;
                        break;
                    case 11:
                        string tmp12;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp12 = reader.ReadString();
                        if(tmp12 != null) obj.name = tmp12;
                        break;
                    case 12:
                        string tmp13;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp13 = reader.ReadString();
                        if(tmp13 != null) obj.device_id = tmp13;
                        break;
                    case 13:
                        int tmp14;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp14 = reader.ReadInt32();
                        obj.paid_user = tmp14;
                        break;
                    case 14:
                        int tmp15;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp15 = reader.ReadInt32();
                        obj.team_id = tmp15;
                        break;
                    case 15:
                        string tmp16;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp16 = reader.ReadString();
                        if(tmp16 != null) obj.team_name = tmp16;
                        break;
                    case 16:
                        string tmp17;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp17 = reader.ReadString();
                        if(tmp17 != null) obj.nick_name = tmp17;
                        break;
                    // Any field number outside 1 to 16 lands here, so streams carrying extra
                    // fields still decode.
                    default:
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The unread field is stored as extension data on obj rather than skipped,
                        // which is what allows the AppendExtensionData call in Write to emit it
                        // again.
                        reader.AppendExtensionData(obj);

                        break;
                }
            }
            // This guarantees a non-null return: an empty payload yields a fresh SendTicketMessage
            // that is registered with the reader just like one created mid-stream.
            if(obj == null) { obj = new global::caravan.protobuf.messages.SendTicketMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes the single optional field 1, chests, as a nested ChestMetaData message, followed
        /// by any captured unknown fields. A null chests produces no field bytes at all.
        /// </summary>
        private static void Write(global::caravan.protobuf.messages.SyncChestMessage obj, global::ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(global::caravan.protobuf.messages.SyncChestMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.SyncChestMessage), obj.GetType());
            global::caravan.protobuf.messages.ChestMetaData tmp2 = obj.chests;
            if(tmp2 == null)
            {
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited frame, the nested Write fills it, and
                // EndSubItem closes it using the token so the length prefix matches the nested
                // bytes. The three calls must stay paired and in this order.
                global::ProtoBuf.SubItemToken tmp1 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
                // This overload resolution dispatches to the ChestMetaData writer in this partial
                // class. It is not a recursive call back into this method.
                Write(tmp2, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp1, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a SyncChestMessage. Field 1 is read as a nested ChestMetaData inside a sub-item
        /// frame, and all other fields are kept as extension data. As with the other Read
        /// overloads, a null obj is created on demand, and the method never returns null.
        /// </summary>
        private static global::caravan.protobuf.messages.SyncChestMessage Read(global::caravan.protobuf.messages.SyncChestMessage obj, global::ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) { // ReadFieldHeader sets this value to 0 when there is nothing left to read
                    case 1:
                        global::caravan.protobuf.messages.ChestMetaData tmp2;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncChestMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The existing chests object, which may be null, is handed to the nested
                        // Read. A second field-1 occurrence, or a non-null obj passed in by the
                        // caller, therefore merges into it instead of replacing it.
                        tmp2 = obj.chests;
                        global::ProtoBuf.SubItemToken tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The nested Read runs only within the StartSubItem/EndSubItem window, so
                        // its own header loop stops at the end of the chest bytes rather than
                        // consuming the outer message's remaining fields.
                        global::caravan.protobuf.messages.ChestMetaData tmp3 = Read(tmp2, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp1, reader);
                        // The returned instance is stored back only when it is non-null. This
                        // covers the case where chests was null and the nested Read created the
                        // object.
                        if(tmp3 != null) obj.chests = tmp3;
                        break;
                    default:
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncChestMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);

                        break;
                }
            }
            if(obj == null) { obj = new global::caravan.protobuf.messages.SyncChestMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes a SyncFullMessage in field order: each levelProgress element as a separate
        /// field-1 sub-message, then the inventory as field 2 and the chests as field 3 when they
        /// are non-null, then any unknown fields.
        /// </summary>
        private static void Write(global::caravan.protobuf.messages.SyncFullMessage obj, global::ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(global::caravan.protobuf.messages.SyncFullMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.SyncFullMessage), obj.GetType());
            System.Collections.Generic.List<global::caravan.protobuf.messages.UserLevelProgressMetaData> tmp0 = obj.levelProgress;
            // A null list and an empty list both write nothing, and a reader cannot tell them
            // apart.
            if(tmp0 != null)
            {
                global::ProtoBuf.SubItemToken tmp2;

                // The list's struct enumerator is used directly. Each element gets its own header
                // and length frame, because nested messages cannot be packed.
                System.Collections.Generic.List<global::caravan.protobuf.messages.UserLevelProgressMetaData>.Enumerator en = tmp0.GetEnumerator();
                while(en.MoveNext())
                {
                    // Element order in the output follows list order, and Read appends elements in
                    // the order they arrive.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    tmp2 = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
                    Write(en.Current, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp2, writer);
                }
            }
            // The inventory and the chests use the same pattern as in SyncChestMessage: skipped
            // when null, otherwise written as a length-delimited nested message under its own
            // field number.
            global::caravan.protobuf.messages.InventoryMetaData tmp5 = obj.inventory;
            if(tmp5 == null)
            {
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken tmp4 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp5, writer);
                Write(tmp5, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp4, writer);
            }
            global::caravan.protobuf.messages.ChestMetaData tmp7 = obj.chests;
            if(tmp7 == null)
            {
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken tmp6 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp7, writer);
                Write(tmp7, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp6, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a SyncFullMessage. Repeated field 1 is collected element by element, while
        /// fields 2 and 3 are nested messages merged into any existing values. Unknown fields go to
        /// extension data, and a fresh instance is returned when the stream is empty.
        /// </summary>
        private static global::caravan.protobuf.messages.SyncFullMessage Read(global::caravan.protobuf.messages.SyncFullMessage obj, global::ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) { // ReadFieldHeader sets this value to 0 when there is nothing left to read
                    case 1:
                        System.Collections.Generic.List<global::caravan.protobuf.messages.UserLevelProgressMetaData> tmp1;
                        int tmp2;
                        global::ProtoBuf.SubItemToken tmp3;
                        global::caravan.protobuf.messages.UserLevelProgressMetaData tmp5;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The current list is the starting point, so elements from the stream are
                        // appended after any existing entries rather than replacing them.
                        tmp1 = obj.levelProgress;
                        if(tmp1 == null) tmp1 = new System.Collections.Generic.List<global::caravan.protobuf.messages.UserLevelProgressMetaData>();
                        // The current field number is captured so the loop below can keep
                        // consuming consecutive elements that carry the same number.
                        tmp2 = reader.FieldNumber;
                        // The do-while reads at least one element, because the header for field 1
                        // has already been consumed by the outer loop.
                        do {
                            tmp3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each element is decoded into a brand-new instance by passing null,
                            // so elements are never merged with one another.
                            tmp5 = Read((global::caravan.protobuf.messages.UserLevelProgressMetaData)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp3, reader);
                            tmp1.Add(tmp5);
                        } while (reader.TryReadFieldHeader(tmp2));
                        break;
                    case 2:
                        global::caravan.protobuf.messages.InventoryMetaData tmp6;
                        global::ProtoBuf.SubItemToken tmp7;
                        global::caravan.protobuf.messages.InventoryMetaData tmp9;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // As with chests below, the existing inventory is passed to the nested
                        // Read so that repeated or preloaded values merge. A non-null result is
                        // stored back.
                        tmp6 = obj.inventory;
                        tmp7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp9 = Read(tmp6, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp7, reader);
                        if(tmp9 != null) obj.inventory = tmp9;
                        break;
                    case 3:
                        global::caravan.protobuf.messages.ChestMetaData tmp10;
                        global::ProtoBuf.SubItemToken tmp11;
                        global::caravan.protobuf.messages.ChestMetaData tmp13;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp10 = obj.chests;
                        tmp11 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp13 = Read(tmp10, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp11, reader);
                        if(tmp13 != null) obj.chests = tmp13;
                        break;
                    default:
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);

                        break;
                }
            }
            if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes a SyncFullResponseMessage. Fields 1 to 3 follow the same layout as
        /// SyncFullMessage, followed by the int64 starChestTime (4), a second InventoryMetaData,
        /// deltaInventory (5), and the int64 serverTime (6), then any unknown fields.
        /// </summary>
        private static void Write(global::caravan.protobuf.messages.SyncFullResponseMessage obj, global::ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(global::caravan.protobuf.messages.SyncFullResponseMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.SyncFullResponseMessage), obj.GetType());
            System.Collections.Generic.List<global::caravan.protobuf.messages.UserLevelProgressMetaData> tmp0 = obj.levelProgress;
            if(tmp0 != null)
            {
                global::ProtoBuf.SubItemToken tmp2;

                System.Collections.Generic.List<global::caravan.protobuf.messages.UserLevelProgressMetaData>.Enumerator en = tmp0.GetEnumerator();
                while(en.MoveNext())
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    tmp2 = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
                    Write(en.Current, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp2, writer);
                }
            }
            global::caravan.protobuf.messages.InventoryMetaData tmp5 = obj.inventory;
            if(tmp5 == null)
            {
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken tmp4 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp5, writer);
                Write(tmp5, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp4, writer);
            }
            global::caravan.protobuf.messages.ChestMetaData tmp7 = obj.chests;
            if(tmp7 == null)
            {
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken tmp6 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp7, writer);
                Write(tmp7, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp6, writer);
            }
            // Zero is the omitted default for both int64 fields. A reader merging into an existing
            // object therefore keeps its previous starChestTime when this one is 0.
            long tmp8 = obj.starChestTime;
            if(tmp8 == 0L)
            {
            }
            else
            {
                // WriteInt64 uses the plain varint encoding. A small positive value such as 300
                // takes two bytes (0xAC 0x02), while any negative value takes ten.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp8, writer);
            }
            // deltaInventory uses the same InventoryMetaData writer as inventory, but under field
            // 5, so the two nested messages stay separate on the wire.
            global::caravan.protobuf.messages.InventoryMetaData tmp11 = obj.deltaInventory;
            if(tmp11 == null)
            {
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken tmp10 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp11, writer);
                Write(tmp11, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp10, writer);
            }
            long tmp12 = obj.serverTime;
            if(tmp12 == 0L)
            {
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp12, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a SyncFullResponseMessage. Cases 1 to 3 mirror the SyncFullMessage reader, cases
        /// 4 and 6 read int64 varints, and case 5 merges deltaInventory. As elsewhere, obj is
        /// created lazily and is never returned as null.
        /// </summary>
        private static global::caravan.protobuf.messages.SyncFullResponseMessage Read(global::caravan.protobuf.messages.SyncFullResponseMessage obj, global::ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) { // ReadFieldHeader sets this value to 0 when there is nothing left to read
                    case 1:
                        System.Collections.Generic.List<global::caravan.protobuf.messages.UserLevelProgressMetaData> tmp5;
                        int tmp6;
                        global::ProtoBuf.SubItemToken tmp7;
                        global::caravan.protobuf.messages.UserLevelProgressMetaData tmp9;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp5 = obj.levelProgress;
                        if(tmp5 == null) tmp5 = new System.Collections.Generic.List<global::caravan.protobuf.messages.UserLevelProgressMetaData>();
                        // The same consecutive-element loop as in the SyncFullMessage reader
                        // applies here. It consumes field-1 elements one after another until a
                        // different header appears.
                        tmp6 = reader.FieldNumber;
                        do {
                            tmp7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            tmp9 = Read((global::caravan.protobuf.messages.UserLevelProgressMetaData)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp7, reader);
                            tmp5.Add(tmp9);
                        } while (reader.TryReadFieldHeader(tmp6));
                        break;
                    case 2:
                        global::caravan.protobuf.messages.InventoryMetaData tmp10;
                        global::ProtoBuf.SubItemToken tmp11;
                        global::caravan.protobuf.messages.InventoryMetaData tmp13;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp10 = obj.inventory;
                        tmp11 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp13 = Read(tmp10, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp11, reader);
                        if(tmp13 != null) obj.inventory = tmp13;
                        break;
                    case 3:
                        global::caravan.protobuf.messages.ChestMetaData tmp14;
                        global::ProtoBuf.SubItemToken tmp15;
                        global::caravan.protobuf.messages.ChestMetaData tmp17;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp14 = obj.chests;
                        tmp15 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp17 = Read(tmp14, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp15, reader);
                        if(tmp17 != null) obj.chests = tmp17;
                        break;
                    case 4:
                        long tmp18;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The time fields are assigned whenever they appear, including an explicit
                        // 0. When they are absent, the previous value is left in place.
                        tmp18 = reader.ReadInt64();
                        obj.starChestTime = tmp18;
                        break;
                    case 5:
                        global::caravan.protobuf.messages.InventoryMetaData tmp19;
                        global::ProtoBuf.SubItemToken tmp20;
                        global::caravan.protobuf.messages.InventoryMetaData tmp22;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The existing deltaInventory is passed through so that a repeated field 5
                        // merges into it, independently of the inventory held under field 2.
                        tmp19 = obj.deltaInventory;
                        tmp20 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp22 = Read(tmp19, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp20, reader);
                        if(tmp22 != null) obj.deltaInventory = tmp22;
                        break;
                    case 6:
                        long tmp23;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        tmp23 = reader.ReadInt64();
                        obj.serverTime = tmp23;
                        break;
                    default:
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);

                        break;
                }
            }
            // When there are no fields, the result is a new default instance, so callers never
            // receive null even from zero bytes.
            if(obj == null) { obj = new global::caravan.protobuf.messages.SyncFullResponseMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes the optional inventory as nested field 1 and then appends unknown fields. It uses
        /// the same sub-item framing as the other nested writes in this class.
        /// </summary>
        private static void Write(global::caravan.protobuf.messages.SyncInventoryMessage obj, global::ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(global::caravan.protobuf.messages.SyncInventoryMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.SyncInventoryMessage), obj.GetType());
            global::caravan.protobuf.messages.InventoryMetaData tmp2 = obj.inventory;
            if(tmp2 == null)
            {
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken tmp1 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
                Write(tmp2, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp1, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a SyncInventoryMessage. Field 1 is merged into the existing inventory through a
        /// bounded sub-item read, and all other fields are stored as extension data.
        /// </summary>
        private static global::caravan.protobuf.messages.SyncInventoryMessage Read(global::caravan.protobuf.messages.SyncInventoryMessage obj, global::ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) { // ReadFieldHeader sets this value to 0 when there is nothing left to read
                    case 1:
                        global::caravan.protobuf.messages.InventoryMetaData tmp2;
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncInventoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The nested Read receives the current inventory, which may be null, so
                        // repeated field-1 occurrences accumulate into one object.
                        tmp2 = obj.inventory;
                        global::ProtoBuf.SubItemToken tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::caravan.protobuf.messages.InventoryMetaData tmp3 = Read(tmp2, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp1, reader);
                        if(tmp3 != null) obj.inventory = tmp3;
                        break;
                    default:
                        if(obj == null) { obj = new global::caravan.protobuf.messages.SyncInventoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);

                        break;
                }
            }
            if(obj == null) { obj = new global::caravan.protobuf.messages.SyncInventoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

        /// <summary>
        /// Writes the two scalar fields, unlimitedLife (int32, field 1) and serverTime (int64,
        /// field 2), each only when it is non-zero, and then writes any captured unknown fields.
        /// </summary>
        private static void Write(global::caravan.protobuf.messages.SyncInventoryResponseMessage obj, global::ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(global::caravan.protobuf.messages.SyncInventoryResponseMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::caravan.protobuf.messages.SyncInventoryResponseMessage), obj.GetType());
            // A zero unlimitedLife produces no bytes. When both fields are zero, the output
            // consists only of extension data, if any exists.
            int tmp0 = obj.unlimitedLife;
            if(tmp0 == 0)
            {
            }
            else
            {
                // For example, unlimitedLife = 1 writes header (1 << 3) | 0 = 8, followed by the
                // single byte 1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);
            }
            // serverTime uses field 2 here, rather than field 6 as in SyncFullResponseMessage,
            // because field numbers apply only within their own message type.
            long tmp1 = obj.serverTime;
            if(tmp1 == 0L)
            {
            }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp1, writer);
            }
            // Unknown fields are written after the known ones, which keeps the ascending order of
            // fields 1 and 2 ahead of any preserved data.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
}
