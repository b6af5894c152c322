/*
 * Hand-written protobuf-net model code for the Skill message, the Skill and Slot type enums, and
 * the type-key dispatch of this TypeModel. GetKeyImpl turns a Type into an integer key from its
 * position in knownTypes. Serialize and Deserialize switch on that key to pick the matching static
 * Write or Read overload. Skill fields are written only when they differ from their defaults. Both
 * enums are range-checked on write and on read, and a bad value throws through protobuf-net's enum
 * exception helpers. The object-typed Read helpers at the end cast the existing value when one is
 * given and otherwise start from the type's default.
 */
using Assets.Plugins.GameCode.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections;
using System.Collections.Generic;

public sealed partial class ServerDataSerializer : TypeModel
{
    /// <summary>
    /// Writes a Skill's fields as protobuf fields 1 (Id, varint), 2 (Type, varint) and 3 (Title,
    /// length-delimited). A field is left out when it holds 0 or null, so a Skill with Id 0, Type 0
    /// and no Title produces no bytes at all.
    /// </summary>
    private static void Write(ServerData.Skill skill, ProtoWriter writer)
    {
        // The check is exact: an instance of any class derived from Skill is rejected rather than
        // written with only the base fields.
        if (skill.GetType() != typeof(ServerData.Skill))
        {
            ThrowUnexpectedSubtype(typeof(ServerData.Skill), skill.GetType());
        }
        int id = skill.Id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        ServerData.Skill.TypeE type = skill.Type;
        // Comparing the enum to the literal 0 skips the zero member even though IsSkillType
        // accepts it. On read, an absent field 2 leaves Type at its default, so the round trip
        // still gives 0.
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // Only the bare value is written here because the header has just gone out; the helper
            // still range-checks and throws for values outside 0–14.
            WriteSkillTypeValue(type, writer);
        }
        string title = skill.Title;
        if (title != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(title, writer);
        }
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the message, filling the given
    /// Skill or a new one. For example, bytes for field 1 = 5 and field 3 = "x" yield Id 5 and
    /// Title "x", with Type left untouched.
    /// </summary>
    private static ServerData.Skill Read(ServerData.Skill skill, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Creating the instance inside the loop means a new Skill is only made once a field
            // arrives; the call after the loop still guarantees a non-null result for an empty
            // message.
            skill = EnsureSkill(skill, reader);
            switch (field)
            {
                case 1:
                    skill.Id = reader.ReadInt32();
                    break;
                case 2:
                    skill.Type = ReadSkillTypeValue(reader);
                    break;
                case 3:
                    string title = reader.ReadString();
                    // A null read leaves any existing Title in place rather than clearing it.
                    if (title != null)
                    {
                        skill.Title = title;
                    }
                    break;
                // Unknown field numbers are skipped, so data written with extra fields still
                // loads.
                default:
                    reader.SkipField();
                    break;
            }
        }
        return EnsureSkill(skill, reader);
    }

    /// <summary>
    /// Creates the Skill only when none was supplied and registers it with the reader through
    /// NoteObject; an existing instance is returned unchanged and is not registered again.
    /// </summary>
    private static ServerData.Skill EnsureSkill(ServerData.Skill skill, ProtoReader reader)
    {
        if (skill == null)
        {
            skill = new ServerData.Skill();
            ProtoReader.NoteObject(skill, reader);
        }
        return skill;
    }

    /// <summary>
    /// Accepts the closed range 0 to 14: 0 and 14 pass, while -1 and 15 fail.
    /// </summary>
    private static bool IsSkillType(int value)
    {
        return value >= 0 && value <= 14;
    }

    /// <summary>
    /// Accepts 1 to 23 inclusive except 19: 1 and 23 pass, while 0, 19 and 24 fail.
    /// </summary>
    private static bool IsSlotType(int value)
    {
        return value >= 1 && value <= 23 && value != 19;
    }

    /// <summary>
    /// Writes only the varint payload with no field header, so callers must write the header first.
    /// It is shared by the Skill field 2 path and the top-level Skill.TypeE write.
    /// </summary>
    private static void WriteSkillTypeValue(ServerData.Skill.TypeE skillType, ProtoWriter writer)
    {
        int value = (int)skillType;
        if (IsSkillType(value))
        {
            ProtoWriter.WriteInt32(value, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, skillType);
        }
    }

    /// <summary>
    /// Reads a varint and rejects anything outside 0–14 before casting, so an out-of-range number
    /// from the stream never becomes a Skill.TypeE value.
    /// </summary>
    private static ServerData.Skill.TypeE ReadSkillTypeValue(ProtoReader reader)
    {
        int value = reader.ReadInt32();
        if (!IsSkillType(value))
        {
            reader.ThrowEnumException(typeof(ServerData.Skill.TypeE), value);
        }
        return (ServerData.Skill.TypeE)value;
    }

    /// <summary>
    /// Writes a standalone Slot.TypeE wrapped as field 1. The header goes out before the range
    /// check, so an invalid value throws after the header is already in the stream.
    /// </summary>
    private static void Write(ServerData.Slot.TypeE slotType, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int value = (int)slotType;
        if (IsSlotType(value))
        {
            ProtoWriter.WriteInt32(value, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, slotType);
        }
    }

    private static ServerData.Slot.TypeE Read(ServerData.Slot.TypeE slotType, ProtoReader reader)
    {
        // protobuf-net reads the field-1 header of a top-level enum itself before it calls this
        // reader, so the value follows directly.
        int value = reader.ReadInt32();
        if (!IsSlotType(value))
        {
            reader.ThrowEnumException(typeof(ServerData.Slot.TypeE), value);
        }
        // The incoming slotType is overwritten; the result depends only on the stream.
        slotType = (ServerData.Slot.TypeE)value;
        return slotType;
    }

    /// <summary>
    /// A standalone Skill.TypeE is wrapped the same way as the slot type, as field 1, with the
    /// value check done in WriteSkillTypeValue.
    /// </summary>
    private static void Write(ServerData.Skill.TypeE skillType, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        WriteSkillTypeValue(skillType, writer);
    }

    private static ServerData.Skill.TypeE Read(ServerData.Skill.TypeE skillType, ProtoReader reader)
    {
        // As with the slot type, protobuf-net has already read the field-1 header.
        skillType = ReadSkillTypeValue(reader);
        return skillType;
    }

    /// <summary>
    /// IndexOf gives the type's position in knownTypes, or -1 when the type is absent, and -1 falls
    /// through the default case unchanged.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        int key = ((IList)knownTypes).IndexOf(type);
        switch (key)
        {
            // Positions 0 and 1 do not keep their own key; both report 9, the same key as position
            // 9, so Serialize and Deserialize handle them through case 9 rather than cases 0 and
            // 1.
            case 0:
            case 1:
                return 9;
            default:
                return key;
        }
    }

    /// <summary>
    /// Each key casts value to the type fixed for that key and calls the matching static Write
    /// overload. A key with no case, such as -1 or 50, writes nothing and returns without error.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter writer)
    {
        switch (key)
        {
            case 0:
                Write((IntObjectProxy)value, writer);
                return;
            case 1:
                Write((StringObjectProxy)value, writer);
                return;
            case 2:
                Write((ServerDataData)value, writer);
                return;
            case 3:
                Write((AchievementProxy)value, writer);
                return;
            case 4:
                Write((BonusProxy)value, writer);
                return;
            case 5:
                Write((BotInfoProxy)value, writer);
                return;
            case 6:
                Write((BotLocationInfoProxy)value, writer);
                return;
            case 7:
                Write((ConditionProxy)value, writer);
                return;
            case 8:
                Write((DropElementProxy)value, writer);
                return;
            case 9:
                Write((ObjectProxy)value, writer);
                return;
            case 10:
                Write((ItemProxy)value, writer);
                return;
            case 11:
                Write((ServerData.MoneyType)value, writer);
                return;
            case 12:
                Write((ServerData.ServerColor)value, writer);
                return;
            case 13:
                Write((LocationProxy)value, writer);
                return;
            case 14:
                Write((PersDataProxy)value, writer);
                return;
            case 15:
                Write((RectProxy)value, writer);
                return;
            case 16:
                Write((SettingsProxy)value, writer);
                return;
            case 17:
                Write((ShopGoodProxy)value, writer);
                return;
            case 18:
                Write((SpellProxy)value, writer);
                return;
            case 19:
                Write((StorylineDialogProxy)value, writer);
                return;
            case 20:
                Write((Vector2Proxy)value, writer);
                return;
            case 21:
                Write((Vector3Proxy)value, writer);
                return;
            case 22:
                Write((ServerData.BankItem)value, writer);
                return;
            case 23:
                Write((ServerData.BattleParams)value, writer);
                return;
            case 24:
                Write((BotLevelProxy)value, writer);
                return;
            case 25:
                Write((ChestProxy)value, writer);
                return;
            case 26:
                Write((ServerData.Fatality)value, writer);
                return;
            case 27:
                // Each KeyValuePairSurrogate key here is followed by the KeyValuePair key with the
                // same type arguments: 27/28, 31/32, 33/34, 37/38 and 40/41.
                Write((KeyValuePairSurrogate<string, ServerData.HintData>)value, writer);
                return;
            case 28:
                Write((KeyValuePair<string, ServerData.HintData>)value, writer);
                return;
            case 29:
                Write((ServerData.LevelData)value, writer);
                return;
            case 30:
                Write((ServerData.Npc)value, writer);
                return;
            case 31:
                Write((KeyValuePairSurrogate<string, string>)value, writer);
                return;
            case 32:
                Write((KeyValuePair<string, string>)value, writer);
                return;
            case 33:
                Write((KeyValuePairSurrogate<string, ServerData.Skill>)value, writer);
                return;
            case 34:
                Write((KeyValuePair<string, ServerData.Skill>)value, writer);
                return;
            case 35:
                Write((ServerData.Slot)value, writer);
                return;
            case 36:
                Write((ServerData.Subtitle)value, writer);
                return;
            case 37:
                Write((KeyValuePairSurrogate<string, ObjectProxy>)value, writer);
                return;
            case 38:
                Write((KeyValuePair<string, ObjectProxy>)value, writer);
                return;
            case 39:
                Write((MagicTypeE)value, writer);
                return;
            case 40:
                Write((KeyValuePairSurrogate<ServerData.MoneyType, int>)value, writer);
                return;
            case 41:
                Write((KeyValuePair<ServerData.MoneyType, int>)value, writer);
                return;
            case 42:
                Write((ServerData.SkillInfo)value, writer);
                return;
            case 43:
                Write((ChestLocationInfoProxy)value, writer);
                return;
            case 44:
                Write((ServerData.MobRespProb)value, writer);
                return;
            case 45:
                Write((ServerData.DialogPhrase)value, writer);
                return;
            case 46:
                Write((ServerData.HintData)value, writer);
                return;
            case 47:
                Write((ServerData.Skill)value, writer);
                return;
            case 48:
                Write((ServerData.Slot.TypeE)value, writer);
                return;
            case 49:
                Write((ServerData.Skill.TypeE)value, writer);
                return;
            default:
                return;
        }
    }

    /// <summary>
    /// Mirrors Serialize key for key. The read result is returned as an object so the caller can
    /// store it, and an unknown key returns null without reading anything.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader reader)
    {
        switch (key)
        {
            case 0:
                return Read((IntObjectProxy)value, reader);
            case 1:
                return Read((StringObjectProxy)value, reader);
            case 2:
                return Read((ServerDataData)value, reader);
            case 3:
                return Read((AchievementProxy)value, reader);
            case 4:
                return Read((BonusProxy)value, reader);
            case 5:
                return Read((BotInfoProxy)value, reader);
            case 6:
                return Read((BotLocationInfoProxy)value, reader);
            case 7:
                return Read((ConditionProxy)value, reader);
            case 8:
                return Read((DropElementProxy)value, reader);
            case 9:
                return Read((ObjectProxy)value, reader);
            case 10:
                return Read((ItemProxy)value, reader);
            case 11:
                return Read((ServerData.MoneyType)value, reader);
            case 12:
                return Read((ServerData.ServerColor)value, reader);
            case 13:
                return Read((LocationProxy)value, reader);
            case 14:
                return Read((PersDataProxy)value, reader);
            case 15:
                return Read((RectProxy)value, reader);
            case 16:
                return Read((SettingsProxy)value, reader);
            case 17:
                return Read((ShopGoodProxy)value, reader);
            case 18:
                return Read((SpellProxy)value, reader);
            case 19:
                return Read((StorylineDialogProxy)value, reader);
            case 20:
                return Read((Vector2Proxy)value, reader);
            case 21:
                return Read((Vector3Proxy)value, reader);
            case 22:
                return Read((ServerData.BankItem)value, reader);
            case 23:
                return Read((ServerData.BattleParams)value, reader);
            case 24:
                return Read((BotLevelProxy)value, reader);
            case 25:
                return Read((ChestProxy)value, reader);
            case 26:
                return Read((ServerData.Fatality)value, reader);
            case 27:
                // Keys 27, 28, 31–34, 37–41, 44, 46, 48 and 49 go through the helpers below, which
                // check value for null before casting; every other key casts value directly.
                return ReadHintDataPairSurrogate(value, reader);
            case 28:
                return ReadHintDataPair(value, reader);
            case 29:
                return Read((ServerData.LevelData)value, reader);
            case 30:
                return Read((ServerData.Npc)value, reader);
            case 31:
                return ReadStringPairSurrogate(value, reader);
            case 32:
                return ReadStringPair(value, reader);
            case 33:
                return ReadSkillPairSurrogate(value, reader);
            case 34:
                return ReadSkillPair(value, reader);
            case 35:
                return Read((ServerData.Slot)value, reader);
            case 36:
                return Read((ServerData.Subtitle)value, reader);
            case 37:
                return ReadObjectProxyPairSurrogate(value, reader);
            case 38:
                return ReadObjectProxyPair(value, reader);
            case 39:
                return ReadMagicType(value, reader);
            case 40:
                return ReadMoneyPairSurrogate(value, reader);
            case 41:
                return ReadMoneyPair(value, reader);
            case 42:
                return Read((ServerData.SkillInfo)value, reader);
            case 43:
                return Read((ChestLocationInfoProxy)value, reader);
            case 44:
                return ReadMobRespProb(value, reader);
            case 45:
                return Read((ServerData.DialogPhrase)value, reader);
            case 46:
                return ReadHintData(value, reader);
            case 47:
                return Read((ServerData.Skill)value, reader);
            case 48:
                return ReadSlotType(value, reader);
            case 49:
                return ReadSkillType(value, reader);
            default:
                return null;
        }
    }

    /// <summary>
    /// Casting a null object to a value type throws, so each helper passes default(...) to the Read
    /// overload when the reader supplies no existing value, and otherwise casts value and passes it
    /// on. The same pattern repeats in every helper that follows.
    /// </summary>
    internal static object ReadHintDataPairSurrogate(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((KeyValuePairSurrogate<string, ServerData.HintData>)value, reader);
        }
        return Read(default(KeyValuePairSurrogate<string, ServerData.HintData>), reader);
    }

    /// <summary>
    /// The object returned is what Read produced, not the argument, so for a pair the caller must
    /// use the return value to see the fields that were read.
    /// </summary>
    internal static object ReadHintDataPair(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((KeyValuePair<string, ServerData.HintData>)value, reader);
        }
        return Read(default(KeyValuePair<string, ServerData.HintData>), reader);
    }

    /// <summary>
    /// For a string-to-string pair, both key and value start from default when value is null, and
    /// only the fields present in the stream change them.
    /// </summary>
    internal static object ReadStringPairSurrogate(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((KeyValuePairSurrogate<string, string>)value, reader);
        }
        return Read(default(KeyValuePairSurrogate<string, string>), reader);
    }

    internal static object ReadStringPair(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((KeyValuePair<string, string>)value, reader);
        }
        return Read(default(KeyValuePair<string, string>), reader);
    }

    /// <summary>
    /// The Skill inside the pair is read through the Skill Read overload by the pair's reader, so
    /// the same lazy creation and field rules apply to it.
    /// </summary>
    internal static object ReadSkillPairSurrogate(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((KeyValuePairSurrogate<string, ServerData.Skill>)value, reader);
        }
        return Read(default(KeyValuePairSurrogate<string, ServerData.Skill>), reader);
    }

    internal static object ReadSkillPair(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((KeyValuePair<string, ServerData.Skill>)value, reader);
        }
        return Read(default(KeyValuePair<string, ServerData.Skill>), reader);
    }

    internal static object ReadObjectProxyPairSurrogate(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((KeyValuePairSurrogate<string, ObjectProxy>)value, reader);
        }
        return Read(default(KeyValuePairSurrogate<string, ObjectProxy>), reader);
    }

    internal static object ReadObjectProxyPair(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((KeyValuePair<string, ObjectProxy>)value, reader);
        }
        return Read(default(KeyValuePair<string, ObjectProxy>), reader);
    }

    /// <summary>
    /// MagicTypeE follows the same null-to-default rule, so a missing value starts from the enum's
    /// zero value before Read runs.
    /// </summary>
    internal static object ReadMagicType(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((MagicTypeE)value, reader);
        }
        return Read(default(MagicTypeE), reader);
    }

    /// <summary>
    /// The MoneyType-to-int pair starts from default when value is null, giving a zero key and a
    /// count of 0 until fields are read.
    /// </summary>
    internal static object ReadMoneyPairSurrogate(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((KeyValuePairSurrogate<ServerData.MoneyType, int>)value, reader);
        }
        return Read(default(KeyValuePairSurrogate<ServerData.MoneyType, int>), reader);
    }

    internal static object ReadMoneyPair(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((KeyValuePair<ServerData.MoneyType, int>)value, reader);
        }
        return Read(default(KeyValuePair<ServerData.MoneyType, int>), reader);
    }

    /// <summary>
    /// For MobRespProb the Read overload receives default(ServerData.MobRespProb) when value is
    /// null, and the cast value otherwise.
    /// </summary>
    internal static object ReadMobRespProb(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((ServerData.MobRespProb)value, reader);
        }
        return Read(default(ServerData.MobRespProb), reader);
    }

    /// <summary>
    /// HintData is handled the same way; the result is the Read overload's return value, not the
    /// argument.
    /// </summary>
    internal static object ReadHintData(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((ServerData.HintData)value, reader);
        }
        return Read(default(ServerData.HintData), reader);
    }
}
