public sealed partial class ServerDataSerializer : global::ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Rebuilds a Slot from the reader's current message. It loops over field headers until
    /// ReadFieldHeader returns a value of 0 or less. Field 1 fills Id, field 2 fills Title and
    /// field 3 fills SlotId. Any other field number is skipped. A non-null instance passed in is
    /// filled in place; otherwise a new Slot is created when the first field arrives.
    /// </summary>
    private static global::ServerData.Slot Read(global::ServerData.Slot instance, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop so the mapped enum value can be carried from the inner switch
        // to the SlotId assignment. It starts at the enum's default, not at any wire value.
        global::ServerData.Slot.TypeE num = default(global::ServerData.Slot.TypeE);
        int idx;
        // ReadFieldHeader yields the next field number and stops the loop at the end of the
        // message or sub-item. If the same field appears twice, the later value overwrites the
        // earlier one.
        while ((idx = source.ReadFieldHeader()) > 0)
        {
            switch (idx)
            {
                case 1:
                    // Every case repeats this lazy creation, so the object exists before any
                    // property is set, whichever field comes first on the wire.
                    if (instance == null)
                    {
                        // The new Slot is passed to NoteObject as soon as it is built and before
                        // it is filled, which registers it with the reader.
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Slot(), source);
                    }
                    // Reads a plain varint. There is no range check, so any int32 is accepted as
                    // Id.
                    instance.Id = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Slot(), source);
                    }
                    global::ServerData.Slot self_0 = instance;
                    string tmp_0 = source.ReadString();
                    // A null result leaves the existing Title untouched rather than clearing it.
                    // Because of this, merging into a filled instance keeps its old Title.
                    if (tmp_0 != null)
                    {
                        self_0.Title = tmp_0;
                    }
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Slot(), source);
                    }
                    global::ServerData.Slot self_1 = instance;
                    int raw = source.ReadInt32();
                    // Maps wire numbers to TypeE by an explicit table rather than a cast. Numbers
                    // 1 to 18 map in order from HELM to TALISMAN, and 20 to 23 map to SOUL_BUFF_1
                    // to SOUL_BUFF_4. For example, raw 9 gives LEFT_HAND. The value 19, the value
                    // 0 and anything above 23 have no entry and fall to the default branch.
                    switch (raw)
                    {
                        case 1: num = global::ServerData.Slot.TypeE.HELM; break;
                        case 2: num = global::ServerData.Slot.TypeE.BODY; break;
                        case 3: num = global::ServerData.Slot.TypeE.PANTS; break;
                        case 4: num = global::ServerData.Slot.TypeE.BOOTS; break;
                        case 5: num = global::ServerData.Slot.TypeE.GLOVES; break;
                        case 6: num = global::ServerData.Slot.TypeE.ARM; break;
                        case 7: num = global::ServerData.Slot.TypeE.AMULET; break;
                        case 8: num = global::ServerData.Slot.TypeE.RING; break;
                        case 9: num = global::ServerData.Slot.TypeE.LEFT_HAND; break;
                        case 10: num = global::ServerData.Slot.TypeE.RIGHT_HAND; break;
                        case 11: num = global::ServerData.Slot.TypeE.TATTOO_L; break;
                        case 12: num = global::ServerData.Slot.TypeE.TATTOO_H; break;
                        case 13: num = global::ServerData.Slot.TypeE.TATTOO_GLOVES; break;
                        case 14: num = global::ServerData.Slot.TypeE.TATTOO_R; break;
                        case 15: num = global::ServerData.Slot.TypeE.TATTOO_B; break;
                        case 16: num = global::ServerData.Slot.TypeE.TATTOO_P; break;
                        case 17: num = global::ServerData.Slot.TypeE.BUFF; break;
                        case 18: num = global::ServerData.Slot.TypeE.TALISMAN; break;
                        case 20: num = global::ServerData.Slot.TypeE.SOUL_BUFF_1; break;
                        case 21: num = global::ServerData.Slot.TypeE.SOUL_BUFF_2; break;
                        case 22: num = global::ServerData.Slot.TypeE.SOUL_BUFF_3; break;
                        case 23: num = global::ServerData.Slot.TypeE.SOUL_BUFF_4; break;
                        // Hands an unlisted wire value to the reader's ThrowEnumException along
                        // with the enum type.
                        default: source.ThrowEnumException(typeof(global::ServerData.Slot.TypeE), raw); break;
                    }
                    // Assigned after the inner switch, so SlotId receives whatever value num holds
                    // once the mapping has run.
                    self_1.SlotId = num;
                    break;
                // Unknown field numbers are skipped rather than rejected, but they still force the
                // instance into existence.
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Slot(), source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields at all, or an empty sub-item, still returns a fresh registered
        // Slot and never null.
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Slot(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the fields of a Subtitle in ascending field order, 1 to 5. Ints use varint encoding
    /// and strings are length-delimited.
    /// </summary>
    private static void Write(global::ServerData.Subtitle instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Requires the exact runtime type. An instance of a subclass is rejected through
        // ThrowUnexpectedSubtype instead of being written as a Subtitle.
        if (instance.GetType() != typeof(global::ServerData.Subtitle))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ServerData.Subtitle), instance.GetType());
        }
        int num = instance.Id;
        // Zero is treated as the default and is not written. On reading, an absent field 1 leaves
        // Id as the freshly created object holds it.
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str;
        // Only null strings are omitted. An empty string is still written as field 2 with length
        // 0.
        if ((str = instance.Video) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        string str1;
        if ((str1 = instance.Text) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
        // StartTime and EndTime follow the same zero-omission rule. A StartTime of 0 therefore
        // produces no bytes at all, while a StartTime of 1500 produces header 4 followed by its
        // varint.
        int startTime = instance.StartTime;
        if (startTime != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(startTime, dest);
        }
        int endTime = instance.EndTime;
        if (endTime != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(endTime, dest);
        }
    }



    /// <summary>
    /// Mirror of the Subtitle writer, using the same field numbers 1 to 5. It fills a passed
    /// instance or lazily creates, registers and returns a new one. Even an empty message yields an
    /// object.
    /// </summary>
    private static global::ServerData.Subtitle Read(global::ServerData.Subtitle instance, global::ProtoBuf.ProtoReader source)
    {
        int idx;
        while ((idx = source.ReadFieldHeader()) > 0)
        {
            switch (idx)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Subtitle(), source);
                    }
                    instance.Id = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Subtitle(), source);
                    }
                    global::ServerData.Subtitle self_0 = instance;
                    // As with the writer's null check, a null read result keeps the previous
                    // Video. A non-null empty string replaces it.
                    string tmp_0 = source.ReadString();
                    if (tmp_0 != null)
                    {
                        self_0.Video = tmp_0;
                    }
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Subtitle(), source);
                    }
                    global::ServerData.Subtitle self_1 = instance;
                    string tmp_1 = source.ReadString();
                    if (tmp_1 != null)
                    {
                        self_1.Text = tmp_1;
                    }
                    break;
                case 4:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Subtitle(), source);
                    }
                    // StartTime and EndTime are taken as read, with no check that EndTime is at
                    // least StartTime.
                    instance.StartTime = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Subtitle(), source);
                    }
                    instance.EndTime = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Subtitle(), source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.Subtitle(), source);
        }
        return instance;
    }


    /// <summary>
    /// Writes a string-keyed pair as a two-field message: the key is field 1 and the ObjectProxy
    /// value is field 2. A null key or null value is simply omitted.
    /// </summary>
    private static void Write(global::ProtoBuf.KeyValuePairSurrogate<string, global::Assets.Plugins.GameCode.Data.ObjectProxy> instance, global::ProtoBuf.ProtoWriter dest)
    {
        string str;
        if ((str = instance.Key) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        global::Assets.Plugins.GameCode.Data.ObjectProxy value;
        if ((value = instance.Value) != null)
        {
            // WireType.String marks field 2 as length-delimited. The nested ObjectProxy is framed
            // inside it as its own sub-message.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem must stay paired around the nested Write, with the token
            // passed back. Between them, the nested fields are collected so their length can
            // prefix them.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads the pair message into the passed surrogate and returns it. Unlike the class readers,
    /// it neither null-checks nor creates instance.
    /// </summary>
    private static global::ProtoBuf.KeyValuePairSurrogate<string, global::Assets.Plugins.GameCode.Data.ObjectProxy> Read(global::ProtoBuf.KeyValuePairSurrogate<string, global::Assets.Plugins.GameCode.Data.ObjectProxy> instance, global::ProtoBuf.ProtoReader source)
    {
        int idx;
        while ((idx = source.ReadFieldHeader()) > 0)
        {
            switch (idx)
            {
                case 1:
                    {
                        string tmp_0 = source.ReadString();
                        if (tmp_0 != null)
                        {
                            instance.Key = tmp_0;
                        }
                        break;
                    }
                case 2:
                    {
                        // The current Value is handed to the ObjectProxy reader, so a repeated
                        // field 2 is read into the existing object rather than into a blank one.
                        global::Assets.Plugins.GameCode.Data.ObjectProxy value = instance.Value;
                        // The token brackets the nested read. EndSubItem must run after the inner
                        // Read so the reader resumes at the end of the length-delimited field.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Assets.Plugins.GameCode.Data.ObjectProxy result = Read(value, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // A null result keeps the earlier Value, mirroring the string fields.
                        if (result != null)
                        {
                            instance.Value = result;
                        }
                        break;
                    }
                default:
                    source.SkipField();
                    break;
            }
        }
        return instance;
    }

    private static void Write(global::System.Collections.Generic.KeyValuePair<string, global::Assets.Plugins.GameCode.Data.ObjectProxy> instance, global::ProtoBuf.ProtoWriter dest)
    {
        // A KeyValuePair is serialized by converting it to the surrogate and reusing the surrogate
        // writer, so both share one wire layout.
        Write((global::ProtoBuf.KeyValuePairSurrogate<string, global::Assets.Plugins.GameCode.Data.ObjectProxy>)instance, dest);
    }
    private static global::System.Collections.Generic.KeyValuePair<string, global::Assets.Plugins.GameCode.Data.ObjectProxy> Read(global::System.Collections.Generic.KeyValuePair<string, global::Assets.Plugins.GameCode.Data.ObjectProxy> instance, global::ProtoBuf.ProtoReader source)
    {
        // Reads through the surrogate and then converts back, so the caller gets a newly built
        // pair rather than the argument modified in place.
        return (global::System.Collections.Generic.KeyValuePair<string, global::Assets.Plugins.GameCode.Data.ObjectProxy>)Read((global::ProtoBuf.KeyValuePairSurrogate<string, global::Assets.Plugins.GameCode.Data.ObjectProxy>)instance, source);
    }


    /// <summary>
    /// Writes a MagicTypeE as field 1 holding a varint. Each named member is written as its own
    /// integer value.
    /// </summary>
    private static void Write(global::MagicTypeE value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Only the five named members are written. Any other value, such as a cast integer with no
        // name, goes to ThrowEnumException.
        switch (value)
        {
            // Placing default first has no effect on matching, since a C# switch compares against
            // every case label regardless of their order.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
            case global::MagicTypeE.ATTACK: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::MagicTypeE.ATTACK, dest); break;
            case global::MagicTypeE.BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::MagicTypeE.BUFF, dest); break;
            case global::MagicTypeE.DEBUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::MagicTypeE.DEBUFF, dest); break;
            case global::MagicTypeE.HEAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::MagicTypeE.HEAL, dest); break;
            case global::MagicTypeE.REINCARNATION: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::MagicTypeE.REINCARNATION, dest); break;
        }
    }
    /// <summary>
    /// Reads a MagicTypeE. protobuf-net reads the field-1 header of a top-level enum itself before
    /// it calls this reader, so the value follows directly.
    /// </summary>
    private static global::MagicTypeE Read(global::MagicTypeE instance, global::ProtoBuf.ProtoReader source)
    {
        // Starts at the enum's default and is overwritten by the switch below.
        global::MagicTypeE num = default(global::MagicTypeE);
        // Reads one varint directly. No ReadFieldHeader loop is used here, unlike the message
        // readers.
        int raw = source.ReadInt32();
        // Wire values 0 to 4 map in order to ATTACK, BUFF, DEBUFF, HEAL and REINCARNATION. For
        // example, raw 3 gives HEAL. Negative values and values above 4 go to ThrowEnumException.
        switch (raw)
        {
            case 0: num = global::MagicTypeE.ATTACK; break;
            case 1: num = global::MagicTypeE.BUFF; break;
            case 2: num = global::MagicTypeE.DEBUFF; break;
            case 3: num = global::MagicTypeE.HEAL; break;
            case 4: num = global::MagicTypeE.REINCARNATION; break;
            default: source.ThrowEnumException(typeof(global::MagicTypeE), raw); break;
        }
        // The incoming instance value is discarded. The result depends only on the wire value.
        instance = num;
        return instance;
    }




    /// <summary>
    /// Writes a MoneyType-keyed pair. The key is a nested message in field 1, and the int value is
    /// a varint in field 2.
    /// </summary>
    private static void Write(global::ProtoBuf.KeyValuePairSurrogate<global::ServerData.MoneyType, int> instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::ServerData.MoneyType value;
        // MoneyType is compared with null, so a null key is skipped entirely and leaves only field
        // 2, if any, on the wire.
        if ((value = instance.Key) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // The key is framed as a length-delimited sub-message through the same StartSubItem
            // and EndSubItem pairing used for ObjectProxy values.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        int num = instance.Value;
        // A value of 0 is not written. A pair such as (key, 0) therefore reads back with Value
        // left as the surrogate already held it.
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
    }

    /// <summary>
    /// Reads the MoneyType pair in place and returns the same surrogate, skipping unknown fields.
    /// </summary>
    private static global::ProtoBuf.KeyValuePairSurrogate<global::ServerData.MoneyType, int> Read(global::ProtoBuf.KeyValuePairSurrogate<global::ServerData.MoneyType, int> instance, global::ProtoBuf.ProtoReader source)
    {
        int idx;
        while ((idx = source.ReadFieldHeader()) > 0)
        {
            switch (idx)
            {
                case 1:
                    {
                        // The existing Key is passed to the MoneyType reader so that data is read
                        // into it. A null result keeps the old Key.
                        global::ServerData.MoneyType value = instance.Key;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ServerData.MoneyType result = Read(value, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (result != null)
                        {
                            instance.Key = result;
                        }
                        break;
                    }
                case 2:
                    // A repeated field 2 overwrites the value, so the last occurrence wins.
                    instance.Value = source.ReadInt32();
                    break;
                default:
                    source.SkipField();
                    break;
            }
        }
        return instance;
    }

    private static void Write(global::System.Collections.Generic.KeyValuePair<global::ServerData.MoneyType, int> instance, global::ProtoBuf.ProtoWriter dest)
    {
        Write((global::ProtoBuf.KeyValuePairSurrogate<global::ServerData.MoneyType, int>)instance, dest);
    }
    private static global::System.Collections.Generic.KeyValuePair<global::ServerData.MoneyType, int> Read(global::System.Collections.Generic.KeyValuePair<global::ServerData.MoneyType, int> instance, global::ProtoBuf.ProtoReader source)
    {
        return (global::System.Collections.Generic.KeyValuePair<global::ServerData.MoneyType, int>)Read((global::ProtoBuf.KeyValuePairSurrogate<global::ServerData.MoneyType, int>)instance, source);
    }


    /// <summary>
    /// Writes a SkillInfo with the exact type enforced. The Skill is a nested sub-message in field
    /// 1, and Min and Max are varints in fields 2 and 3.
    /// </summary>
    private static void Write(global::ServerData.SkillInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ServerData.SkillInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ServerData.SkillInfo), instance.GetType());
        }
        global::ServerData.Skill skill;
        // A null Skill writes nothing for field 1, so the reader leaves Skill as the created
        // object holds it.
        if ((skill = instance.Skill) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(skill, dest);
            Write(skill, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // A zero Min or Max is omitted. For example, Min 0 and Max 5 produce only headers 2 and 3
        // with value 5 after field 1.
        int min = instance.Min;
        if (min != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(min, dest);
        }
        int max = instance.Max;
        if (max != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(max, dest);
        }
    }

    /// <summary>
    /// Reads SkillInfo fields 1 to 3, creating and registering the instance on the first field
    /// seen, or at the end if there were none.
    /// </summary>
    private static global::ServerData.SkillInfo Read(global::ServerData.SkillInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int idx;
        while ((idx = source.ReadFieldHeader()) > 0)
        {
            switch (idx)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.SkillInfo(), source);
                    }
                    global::ServerData.SkillInfo self_0 = instance;
                    // The current Skill, which is null on a fresh instance, is handed to the Skill
                    // reader so data is read into an existing object.
                    global::ServerData.Skill value = instance.Skill;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ServerData.Skill result = Read(value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // A null result keeps the earlier Skill rather than clearing it.
                    if (result != null)
                    {
                        self_0.Skill = result;
                    }
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.SkillInfo(), source);
                    }
                    instance.Min = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.SkillInfo(), source);
                    }
                    instance.Max = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.SkillInfo(), source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.SkillInfo(), source);
        }
        return instance;
    }


    /// <summary>
    /// Writes a chest entry with the exact type enforced. The ChestProxy is a nested message in
    /// field 1, and Prob is a varint in field 2 omitted when it is zero.
    /// </summary>
    private static void Write(global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy), instance.GetType());
        }
        global::Assets.Plugins.GameCode.Data.ChestProxy chest;
        if ((chest = instance.Chest) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(chest, dest);
            Write(chest, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        int prob = instance.Prob;
        if (prob != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(prob, dest);
        }
    }

    /// <summary>
    /// Reads fields 1 and 2 of a ChestLocationInfoProxy and skips any others. Like the other class
    /// readers, it always returns a registered instance, even for an empty message.
    /// </summary>
    private static global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy Read(global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy instance, global::ProtoBuf.ProtoReader source)
    {
        int idx;
        while ((idx = source.ReadFieldHeader()) > 0)
        {
            switch (idx)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy(), source);
                    }
                    global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy self_0 = instance;
                    // The existing Chest is handed to the ChestProxy reader and is replaced only
                    // when the result is non-null.
                    global::Assets.Plugins.GameCode.Data.ChestProxy value = instance.Chest;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Assets.Plugins.GameCode.Data.ChestProxy result = Read(value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (result != null)
                    {
                        self_0.Chest = result;
                    }
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy(), source);
                    }
                    // Prob is stored as read, with no range check.
                    instance.Prob = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy(), source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy(), source);
        }
        return instance;
    }


    /// <summary>
    /// Writes Count and Prob as varints in fields 1 and 2, omitting zeros. Unlike Subtitle or
    /// SkillInfo, this writer does not check the runtime type.
    /// </summary>
    private static void Write(global::ServerData.MobRespProb instance, global::ProtoBuf.ProtoWriter dest)
    {
        int count = instance.Count;
        if (count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(count, dest);
        }
        int prob = instance.Prob;
        if (prob != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(prob, dest);
        }
    }

    /// <summary>
    /// Assigns both fields directly into the passed instance and returns it. It never creates an
    /// instance or calls NoteObject.
    /// </summary>
    private static global::ServerData.MobRespProb Read(global::ServerData.MobRespProb instance, global::ProtoBuf.ProtoReader source)
    {
        int idx;
        while ((idx = source.ReadFieldHeader()) > 0)
        {
            switch (idx)
            {
                case 1:
                    instance.Count = source.ReadInt32();
                    break;
                case 2:
                    instance.Prob = source.ReadInt32();
                    break;
                default:
                    source.SkipField();
                    break;
            }
        }
        return instance;
    }


    /// <summary>
    /// Writes a DialogPhrase with the exact type enforced. Npc is field 1, followed by FemaleText,
    /// MaleText and Origin as string fields 2 to 4.
    /// </summary>
    private static void Write(global::ServerData.DialogPhrase instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ServerData.DialogPhrase))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ServerData.DialogPhrase), instance.GetType());
        }
        int npc = instance.Npc;
        // The default for Npc is -1 rather than 0, so -1 is omitted while 0 is written as header 1
        // with value 0. Under the protobuf varint rules, other negative values such as -2 are
        // written as a ten-byte varint.
        if (npc != -1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(npc, dest);
        }
        string str;
        // Each text field is omitted only when it is null. An empty string is still written.
        if ((str = instance.FemaleText) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        string str1;
        if ((str1 = instance.MaleText) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
        string str2;
        if ((str2 = instance.Origin) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str2, dest);
        }
    }

    /// <summary>
    /// Reads DialogPhrase fields 1 to 4 with lazy creation and registration. A message with no
    /// fields returns a fresh instance.
    /// </summary>
    private static global::ServerData.DialogPhrase Read(global::ServerData.DialogPhrase instance, global::ProtoBuf.ProtoReader source)
    {
        int idx;
        while ((idx = source.ReadFieldHeader()) > 0)
        {
            switch (idx)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.DialogPhrase(), source);
                    }
                    // Npc takes the value read, so a wire 0 gives 0. When field 1 is absent, Npc
                    // keeps whatever the new object was constructed with.
                    instance.Npc = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.DialogPhrase(), source);
                    }
                    global::ServerData.DialogPhrase self_0 = instance;
                    string tmp_0 = source.ReadString();
                    if (tmp_0 != null)
                    {
                        self_0.FemaleText = tmp_0;
                    }
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.DialogPhrase(), source);
                    }
                    global::ServerData.DialogPhrase self_1 = instance;
                    string tmp_1 = source.ReadString();
                    if (tmp_1 != null)
                    {
                        self_1.MaleText = tmp_1;
                    }
                    break;
                case 4:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.DialogPhrase(), source);
                    }
                    global::ServerData.DialogPhrase self_2 = instance;
                    string tmp_2 = source.ReadString();
                    if (tmp_2 != null)
                    {
                        self_2.Origin = tmp_2;
                    }
                    break;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.DialogPhrase(), source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ServerData.DialogPhrase(), source);
        }
        return instance;
    }


    /// <summary>
    /// Writes Name and Text as string fields 1 and 2, skipping nulls. Like the MobRespProb writer,
    /// it has no subtype check.
    /// </summary>
    private static void Write(global::ServerData.HintData instance, global::ProtoBuf.ProtoWriter dest)
    {
        string str;
        if ((str = instance.Name) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        string str1;
        if ((str1 = instance.Text) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
    }

    /// <summary>
    /// Reads Name and Text into the passed instance and returns it without creating one. Unknown
    /// fields are skipped.
    /// </summary>
    private static global::ServerData.HintData Read(global::ServerData.HintData instance, global::ProtoBuf.ProtoReader source)
    {
        int idx;
        while ((idx = source.ReadFieldHeader()) > 0)
        {
            switch (idx)
            {
                case 1:
                    {
                        // A null read result keeps the current Name, and the same applies to Text
                        // below.
                        string tmp_0 = source.ReadString();
                        if (tmp_0 != null)
                        {
                            instance.Name = tmp_0;
                        }
                        break;
                    }
                case 2:
                    {
                        string tmp_1 = source.ReadString();
                        if (tmp_1 != null)
                        {
                            instance.Text = tmp_1;
                        }
                        break;
                    }
                default:
                    source.SkipField();
                    break;
            }
        }
        return instance;
    }

}
