/*
 * Converts four game data types (AchievementProxy, BonusProxy, BotInfoProxy and
 * BotLocationInfoProxy) to and from the protobuf wire format, with one Write and one Read overload
 * per type. Each Write emits numbered fields and leaves out any field holding its default, so Read
 * must treat an absent field as "keep the current value". Each Read loops over field headers and
 * builds its instance lazily on the first field, or when the message turns out empty. Nested
 * messages (dictionary pairs, drop elements, the bot inside a location) are framed by a
 * StartSubItem/EndSubItem token pair and handed to the matching overload. Write and Read of one
 * type must agree on every field number and wire type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Plugins.GameCode.Data;

public sealed partial class ServerDataSerializer : TypeModel
{
    /// <summary>
    /// Id uses -1 as its "not set" marker, not 0: Id 0 is written as field 1, while Id -1 writes
    /// nothing and reads back as whatever a new AchievementProxy holds. Strings are skipped when
    /// null, and Points and Order when 0.
    /// </summary>
    private static void Write(AchievementProxy value, ProtoWriter writer)
    {
        var actual = value.GetType();
        // The exact-type check makes a subclass instance throw instead of being written with its
        // extra members dropped.
        if (actual != typeof(AchievementProxy)) TypeModel.ThrowUnexpectedSubtype(typeof(AchievementProxy), actual);
        if (value.Id != -1) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value.Id, writer); }
        if (value.Title != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(value.Title, writer); }
        if (value.Info != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(value.Info, writer); }
        if (value.Image != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(value.Image, writer); }
        if (value.Points != (System.Int32)0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteInt32(value.Points, writer); }
        if (value.Order != (System.Int32)0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteInt32(value.Order, writer); }
        // Each dictionary entry becomes its own repeated field 7, a length-delimited sub-message
        // holding one key/value pair. An empty dictionary writes nothing, so after a round trip it
        // is indistinguishable from null.
        if (value.Condition != null)
        {
            System.Collections.Generic.Dictionary<System.String, ObjectProxy> dict = value.Condition;
            foreach (System.Collections.Generic.KeyValuePair<System.String, ObjectProxy> pair in dict)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                // The returned token must go back to EndSubItem once the pair is written, so the
                // sub-message is closed in the same nesting order it was opened.
                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                Write(pair, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Merges the incoming fields into value when one is passed; otherwise it creates an instance
    /// on the first field. The loop ends when ReadFieldHeader returns 0, at the end of the
    /// enclosing message or sub-item.
    /// </summary>
    private static AchievementProxy Read(AchievementProxy value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                // The new instance is registered with the reader through NoteObject as soon as it
                // is created, before any of its fields are assigned.
                if (value == null) { AchievementProxy serObj = new AchievementProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                value.Id = reader.ReadInt32();
                break;
            case 2:
                if (value == null) { AchievementProxy serObj = new AchievementProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    System.String field = reader.ReadString();
                    // A null string leaves the existing Title unchanged instead of clearing it.
                    if (field != null) value.Title = field;
                }
                break;
            case 3:
                if (value == null) { AchievementProxy serObj = new AchievementProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    System.String field = reader.ReadString();
                    if (field != null) value.Info = field;
                }
                break;
            case 4:
                if (value == null) { AchievementProxy serObj = new AchievementProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    System.String field = reader.ReadString();
                    if (field != null) value.Image = field;
                }
                break;
            case 5:
                if (value == null) { AchievementProxy serObj = new AchievementProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                value.Points = reader.ReadInt32();
                break;
            case 6:
                if (value == null) { AchievementProxy serObj = new AchievementProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                value.Order = reader.ReadInt32();
                break;
            case 7:
                if (value == null) { AchievementProxy serObj = new AchievementProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    // tmp remembers the dictionary the object already had. If one existed, the
                    // pairs are added to it in place, orig still equals tmp and is nulled, so no
                    // reassignment happens. If none existed, the new dictionary differs from tmp
                    // and is stored in Condition.
                    System.Collections.Generic.Dictionary<System.String, ObjectProxy> orig = value.Condition, tmp = orig;
                    if (orig == null) orig = new System.Collections.Generic.Dictionary<System.String, ObjectProxy>();
                    // The captured field number lets the do/while consume a run of consecutive
                    // field 7 headers in one pass. A later, non-adjacent field 7 re-enters this
                    // case and adds to the same dictionary.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.Dictionary<System.String, ObjectProxy> dict = orig;
                        System.Collections.Generic.KeyValuePair<System.String, ObjectProxy> kv;
                        // The pair starts as default (null key, null value) and is filled by the
                        // pair overload of Read inside the sub-item.
                        kv = new KeyValuePair<string, ObjectProxy>();
                        System.Collections.Generic.KeyValuePair<System.String, ObjectProxy> p = kv;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        System.Collections.Generic.KeyValuePair<System.String, ObjectProxy> pair = Read(p, reader);
                        ProtoReader.EndSubItem(token, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<System.String, ObjectProxy>>)dict).Add(pair);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    if (tmp == orig) orig = null;
                    System.Collections.Generic.Dictionary<System.String, ObjectProxy> field = orig;

                    if (field != null) value.Condition = field;
                }
                break;
            default:
                // Unknown field numbers are skipped, so data carrying extra fields still reads,
                // and those fields are lost.
                if (value == null) { AchievementProxy serObj = new AchievementProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                reader.SkipField();
                break;
        }
        // A message with no fields at all still produces a non-null instance, so callers never
        // receive null from this method.
        if (value == null) { AchievementProxy serObj = new AchievementProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
        return value;
    }

    private static void Write(BonusProxy value, ProtoWriter writer)
    {
        var actual = value.GetType();
        if (actual != typeof(BonusProxy)) TypeModel.ThrowUnexpectedSubtype(typeof(BonusProxy), actual);
        // Unlike AchievementProxy, BonusProxy treats Id 0 as the default, so Id 0 is never written
        // and Id -1 is.
        if (value.Id != (System.Int32)0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value.Id, writer); }
        if (value.Title != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(value.Title, writer); }
        if (value.AllItems != (System.Boolean)false) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteBoolean(value.AllItems, writer); }
        if (value.Count != (System.Int32)0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteInt32(value.Count, writer); }
        if (value.Drop != null)
        {
            System.Collections.Generic.List<DropElementProxy> lst = value.Drop;
            foreach (DropElementProxy item in lst)
            {
                // Each drop element is written as a separate repeated field 5 sub-message; an
                // empty list writes nothing.
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    private static BonusProxy Read(BonusProxy value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                if (value == null) { BonusProxy serObj = new BonusProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                value.Id = reader.ReadInt32();
                break;
            case 2:
                if (value == null) { BonusProxy serObj = new BonusProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    System.String field = reader.ReadString();
                    if (field != null) value.Title = field;
                }
                break;
            case 3:
                if (value == null) { BonusProxy serObj = new BonusProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                value.AllItems = reader.ReadBoolean();
                break;
            case 4:
                if (value == null) { BonusProxy serObj = new BonusProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                value.Count = reader.ReadInt32();
                break;
            case 5:
                if (value == null) { BonusProxy serObj = new BonusProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    // Uses the same in-place merge as Condition: elements go into the existing
                    // list when there is one, and a new list is assigned only when Drop was null.
                    System.Collections.Generic.List<DropElementProxy> orig = value.Drop, tmp = orig;
                    if (orig == null) orig = new System.Collections.Generic.List<DropElementProxy>();
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<DropElementProxy> lst = orig;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the element reader create a fresh DropElementProxy
                        // for each entry instead of merging into an existing one.
                        DropElementProxy item = Read((DropElementProxy)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        lst.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    if (tmp == orig) orig = null;
                    if (orig != null) value.Drop = orig;
                }
                break;
            default:
                if (value == null) { BonusProxy serObj = new BonusProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                reader.SkipField();
                break;
        }
        if (value == null) { BonusProxy serObj = new BonusProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
        return value;
    }

    private static void Write(BotInfoProxy value, ProtoWriter writer)
    {
        var actual = value.GetType();
        if (actual != typeof(BotInfoProxy)) TypeModel.ThrowUnexpectedSubtype(typeof(BotInfoProxy), actual);
        if (value.Id != (System.Int32)0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value.Id, writer); }
        if (value.Model != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(value.Model, writer); }
        if (value.Armor != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(value.Armor, writer); }
        if (value.Picture != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(value.Picture, writer); }
        // Eyes uses -1 as its default marker, the same as AchievementProxy.Id.
        if (value.Eyes != -1) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteInt32(value.Eyes, writer); }
        if (value.Title != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, writer); ProtoWriter.WriteString(value.Title, writer); }
        // Scale is written as a 4-byte Fixed32 float. -0f compares equal to 0f, so it is omitted
        // as well and reads back as the constructor's value.
        if (value.Scale != (System.Single)0f) { ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer); ProtoWriter.WriteSingle(value.Scale, writer); }
        if (value._magic != (System.Int32)0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteInt32(value._magic, writer); }
        if (value._magicImmunity != null)
        {
            System.Collections.Generic.IEnumerable<MagicTypeE> lst = value._magicImmunity;
            foreach (MagicTypeE item in lst)
            {
                // Enum values are written unpacked, with a header for each item. The explicit
                // switch pins the wire numbers 0 to 4 to the five named members regardless of
                // their numeric values in MagicTypeE.
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                switch (item)
                {
                    case MagicTypeE.ATTACK: ProtoWriter.WriteInt32((int)(0), writer); break;
                    case MagicTypeE.BUFF: ProtoWriter.WriteInt32((int)(1), writer); break;
                    case MagicTypeE.DEBUFF: ProtoWriter.WriteInt32((int)(2), writer); break;
                    case MagicTypeE.HEAL: ProtoWriter.WriteInt32((int)(3), writer); break;
                    case MagicTypeE.REINCARNATION: ProtoWriter.WriteInt32((int)(4), writer); break;
                    // Any value outside the five named members throws instead of being written as
                    // a raw number.
                    default: ProtoWriter.ThrowEnumException(writer, item); break;
                }
            }
        }
        if (value.ClosedActions != null)
        {
            System.Collections.Generic.IEnumerable<System.String> lst = value.ClosedActions;
            foreach (System.String item in lst)
            {
                // Null entries are dropped silently, so {"a", null, "b"} reads back as {"a", "b"}.
                if (item == null) continue;
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                ProtoWriter.WriteString(item, writer);
            }
        }
        if (value.SkinColor != null) { ProtoWriter.WriteFieldHeader(11, WireType.String, writer); ProtoWriter.WriteString(value.SkinColor, writer); }
    }

    private static BotInfoProxy Read(BotInfoProxy value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                value.Id = reader.ReadInt32();
                break;
            case 2:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    System.String field = reader.ReadString();
                    if (field != null) value.Model = field;
                }
                break;
            case 3:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    System.String field = reader.ReadString();
                    if (field != null) value.Armor = field;
                }
                break;
            case 4:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    System.String field = reader.ReadString();
                    if (field != null) value.Picture = field;
                }
                break;
            case 5:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                value.Eyes = reader.ReadInt32();
                break;
            case 6:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    System.String field = reader.ReadString();
                    if (field != null) value.Title = field;
                }
                break;
            case 7:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                value.Scale = reader.ReadSingle();
                break;
            case 8:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                // _magic is stored as a plain int with no enum mapping.
                value._magic = reader.ReadInt32();
                break;
            case 9:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    MagicTypeE[] orig, tmp;
                    orig = value._magicImmunity;
                    System.Collections.Generic.List<MagicTypeE> lst = new System.Collections.Generic.List<MagicTypeE>();
                    // Accepts both encodings of a repeated enum: unpacked (a run of varints, each
                    // with its own field 9 header) and packed (one length-delimited block of
                    // varints read until HasSubValue is false). Write produces only the unpacked
                    // form. Both paths throw on any number other than 0 to 4.
                    if (reader.WireType != WireType.String) { int field = reader.FieldNumber; do { int raw = reader.ReadInt32(); switch (raw) { case (int)(0): lst.Add(MagicTypeE.ATTACK); break; case (int)(1): lst.Add(MagicTypeE.BUFF); break; case (int)(2): lst.Add(MagicTypeE.DEBUFF); break; case (int)(3): lst.Add(MagicTypeE.HEAL); break; case (int)(4): lst.Add(MagicTypeE.REINCARNATION); break; default: reader.ThrowEnumException(typeof(MagicTypeE), raw); break; } } while (reader.TryReadFieldHeader(field)); }
                    else { SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { int raw = reader.ReadInt32(); switch (raw) { case (int)(0): lst.Add(MagicTypeE.ATTACK); break; case (int)(1): lst.Add(MagicTypeE.BUFF); break; case (int)(2): lst.Add(MagicTypeE.DEBUFF); break; case (int)(3): lst.Add(MagicTypeE.HEAL); break; case (int)(4): lst.Add(MagicTypeE.REINCARNATION); break; default: reader.ThrowEnumException(typeof(MagicTypeE), raw); break; } } ProtoReader.EndSubItem(token, reader); }
                    // Arrays cannot grow, so the existing items and the newly read ones are joined
                    // into a new array: [ATTACK] followed by read [HEAL, BUFF] gives [ATTACK,
                    // HEAL, BUFF]. Repeated field 9 runs therefore accumulate instead of
                    // replacing.
                    tmp = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(orig ?? System.Linq.Enumerable.Empty<MagicTypeE>(), lst) ?? System.Linq.Enumerable.Empty<MagicTypeE>());
                    if (tmp != null) value._magicImmunity = tmp;
                }
                break;
            case 10:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    System.String[] orig, tmp;
                    orig = value.ClosedActions;
                    System.Collections.Generic.List<System.String> lst = new System.Collections.Generic.List<System.String>();
                    int field = reader.FieldNumber;
                    do
                    {
                        // Each string in the run is appended in stream order; the do/while
                        // guarantees the header already consumed by the switch yields at least one
                        // entry.
                        lst.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(field));
                    // Appends to any existing ClosedActions with the same concatenation as
                    // _magicImmunity, producing a new array each time.
                    tmp = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(orig ?? System.Linq.Enumerable.Empty<System.String>(), lst) ?? System.Linq.Enumerable.Empty<System.String>());
                    if (tmp != null) value.ClosedActions = tmp;
                }
                break;
            case 11:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    System.String field = reader.ReadString();
                    // As with the other strings, a null result keeps the previous SkinColor.
                    if (field != null) value.SkinColor = field;
                }
                break;
            default:
                if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                reader.SkipField();
                break;
        }
        if (value == null) { BotInfoProxy serObj = new BotInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
        return value;
    }

    /// <summary>
    /// The bot is written as a nested field 1 sub-message using the BotInfoProxy overload. Level
    /// and IsBoss are omitted when 0 and false.
    /// </summary>
    private static void Write(BotLocationInfoProxy value, ProtoWriter writer)
    {
        var actual = value.GetType();
        if (actual != typeof(BotLocationInfoProxy)) TypeModel.ThrowUnexpectedSubtype(typeof(BotLocationInfoProxy), actual);
        if (value.Bot != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            BotInfoProxy val = value.Bot;
            SubItemToken token = ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.Level != (System.Int32)0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(value.Level, writer); }
        if (value.IsBoss != (System.Boolean)false) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteBoolean(value.IsBoss, writer); }
    }

    private static BotLocationInfoProxy Read(BotLocationInfoProxy value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                if (value == null) { BotLocationInfoProxy serObj = new BotLocationInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                {
                    Assets.Plugins.GameCode.Data.BotLocationInfoProxy owner = value;
                    // The current Bot is passed in, so a repeated field 1 merges into the same
                    // BotInfoProxy; when Bot is null, Read creates one.
                    Assets.Plugins.GameCode.Data.BotInfoProxy val = value.Bot;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Plugins.GameCode.Data.BotInfoProxy field = Read(val, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The BotInfoProxy overload of Read never returns null, so Bot is always set
                    // after this case, even for an empty sub-message.
                    if (field != null) owner.Bot = field;
                }
                break;
            case 2:
                if (value == null) { BotLocationInfoProxy serObj = new BotLocationInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                value.Level = reader.ReadInt32();
                break;
            case 3:
                if (value == null) { BotLocationInfoProxy serObj = new BotLocationInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                // IsBoss is read as a varint boolean; an absent field 3 leaves the existing value.
                value.IsBoss = reader.ReadBoolean();
                break;
            default:
                if (value == null) { BotLocationInfoProxy serObj = new BotLocationInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
                reader.SkipField();
                break;
        }
        // As in the other readers, an empty message still yields a new, registered instance.
        if (value == null) { BotLocationInfoProxy serObj = new BotLocationInfoProxy(); ProtoReader.NoteObject(serObj, reader); value = serObj; }
        return value;
    }
}
