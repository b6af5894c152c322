public sealed partial class ServerDataSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Unboxes the caller's value, or uses the enum's zero value when none is passed, and hands it
    /// to the typed Read overload for Slot.TypeE.
    /// </summary>
    internal static object ReadSlotType(object value, ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((ServerData.Slot.TypeE)value, source);
        }
        return Read(new ServerData.Slot.TypeE(), source);
    }

    /// <summary>
    /// Same null fallback as ReadSlotType, for Skill.TypeE.
    /// </summary>
    internal static object ReadSkillType(object value, ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((ServerData.Skill.TypeE)value, source);
        }
        return Read(new ServerData.Skill.TypeE(), source);
    }
}
