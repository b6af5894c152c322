/*
 * Serializes condition, drop-element, object-proxy and item data as protobuf messages through
 * protobuf-net's ProtoWriter and ProtoReader. Each type has a Write and a Read. Write emits chosen
 * members under fixed field numbers, mostly skipping default values. Read walks field headers
 * until the end of the current message and builds its object lazily, so both must agree on every
 * field number and wire type. Nested values such as item, bonus, slot, skills, fatality,
 * dictionary entries and object proxies are each wrapped in a length-delimited sub-item, and every
 * StartSubItem is paired with its EndSubItem in order. ObjectProxy is polymorphic: its two known
 * subtypes travel inside wrapper field 100 or 200.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections;

public sealed partial class ServerDataSerializer : TypeModel
{
    /// <summary>
    /// Writes fields 1 to 5 of a ConditionProxy into a message the caller has already opened. The
    /// value must not be null, because GetType is called on it before anything else.
    /// </summary>
    private static void Write(Assets.Plugins.GameCode.Data.ConditionProxy value, ProtoWriter writer)
    {
        // Only the exact ConditionProxy type is accepted. A derived instance makes
        // ThrowUnexpectedSubtype throw, because this writer has no field numbers for subtype
        // members.
        if ((object)value.GetType() != (object)typeof(global::Assets.Plugins.GameCode.Data.ConditionProxy)) ThrowUnexpectedSubtype(typeof(global::Assets.Plugins.GameCode.Data.ConditionProxy), value.GetType());
        int id = default(int);
        id = value.Id;
        // Zero is omitted. When field 1 is absent, Read leaves Id as the instance already had it.
        if (id != default(int))
        {
            // Id is written as an int32 varint, so a negative Id still round-trips but costs ten
            // bytes on the wire.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int count = default(int);
        count = value.Count;
        // Count uses -1, not 0, as its skip value. A Count of 0 is written as field 2 with value
        // 0, while a Count of -1 produces no field, and Read then leaves Count untouched. Other
        // negative counts are written normally.
        if (count != -1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(count, writer);
        }
        string type = default(string);
        type = value.Type;
        // A null Type is skipped. An empty string is not null, so it is written as a zero-length
        // field 3.
        if (type != default(string))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(type, writer);
        }
        string openPhrase = default(string);
        openPhrase = value.OpenPhrase;
        // OpenPhrase follows the same rule: only null is skipped.
        if (openPhrase != default(string))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(openPhrase, writer);
        }
        global::System.Collections.Generic.Dictionary<string, Assets.Plugins.GameCode.Data.ObjectProxy> parameters = default(global::System.Collections.Generic.Dictionary<string, Assets.Plugins.GameCode.Data.ObjectProxy>);
        parameters = value.Params;
        // A null dictionary writes nothing. An empty one also writes nothing because the loop has
        // no entries, so the reader cannot tell the two apart.
        if (parameters != null)
        {
            // Each entry goes out as its own field-5 sub-message, in the dictionary's enumeration
            // order. That order is not something the wire format or Read depends on.
            using (global::System.Collections.Generic.Dictionary<string, Assets.Plugins.GameCode.Data.ObjectProxy>.Enumerator enumerator = parameters.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::System.Collections.Generic.KeyValuePair<string, Assets.Plugins.GameCode.Data.ObjectProxy> pair = default(global::System.Collections.Generic.KeyValuePair<string, Assets.Plugins.GameCode.Data.ObjectProxy>);
                    pair = enumerator.Current;
                    // The header is repeated for every entry, so field 5 appears once per pair
                    // rather than as one packed block.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken token = default(SubItemToken);
                    // The key/value pair is a struct, so null is passed as the sub-item's
                    // instance, unlike Item and Bonus below, which pass the object itself.
                    token = ProtoWriter.StartSubItem(null, writer);
                    // Overload resolution picks the writer for KeyValuePair<string, ObjectProxy>,
                    // which fills this entry's sub-item.
                    Write(pair, writer);
                    // EndSubItem takes the same token so this entry's length is closed off before
                    // the next header is written.
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }
    /// <summary>
    /// Reads fields into instance, which may be null. A passed-in instance keeps any member the
    /// stream does not mention, so the call merges stream data into existing state rather than
    /// replacing it.
    /// </summary>
    private static Assets.Plugins.GameCode.Data.ConditionProxy Read(Assets.Plugins.GameCode.Data.ConditionProxy instance, ProtoReader reader)
    {
        int field = default(int);
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Otherwise, the returned field number selects the member.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The object is created only when the first field arrives, and NoteObject
                    // registers it with the reader before any member is set. Every case repeats
                    // this step so that whichever field comes first triggers it.
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.ConditionProxy created = new global::Assets.Plugins.GameCode.Data.ConditionProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    instance.Id = reader.ReadInt32();
                    break;
                case 2:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.ConditionProxy created = new global::Assets.Plugins.GameCode.Data.ConditionProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    // Any integer that arrives is stored as is, including -1 if a writer sent it
                    // explicitly.
                    instance.Count = reader.ReadInt32();
                    break;
                case 3:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.ConditionProxy created = new global::Assets.Plugins.GameCode.Data.ConditionProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    global::Assets.Plugins.GameCode.Data.ConditionProxy typeTarget = instance;
                    string typeText = default(string);
                    typeText = reader.ReadString();
                    // A null from ReadString does not clear an existing Type.
                    if (typeText != default(string)) typeTarget.Type = typeText;
                    break;
                case 4:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.ConditionProxy created = new global::Assets.Plugins.GameCode.Data.ConditionProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    global::Assets.Plugins.GameCode.Data.ConditionProxy phraseTarget = instance;
                    string phraseText = default(string);
                    phraseText = reader.ReadString();
                    // Same guard as Type: OpenPhrase changes only for a non-null string.
                    if (phraseText != default(string)) phraseTarget.OpenPhrase = phraseText;
                    break;
                case 5:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.ConditionProxy created = new global::Assets.Plugins.GameCode.Data.ConditionProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    global::Assets.Plugins.GameCode.Data.ConditionProxy paramsTarget = instance;
                    // Params reuses the instance's existing dictionary, so incoming entries are
                    // added to what is already there. A new dictionary is made only when Params is
                    // null.
                    global::System.Collections.Generic.Dictionary<string, Assets.Plugins.GameCode.Data.ObjectProxy> dictionary = paramsTarget.Params;
                    global::System.Collections.Generic.Dictionary<string, Assets.Plugins.GameCode.Data.ObjectProxy> original = dictionary;
                    if ((object)dictionary == null) { dictionary = new global::System.Collections.Generic.Dictionary<string,Assets.Plugins.GameCode.Data.ObjectProxy>(); };
                    // Remembers field number 5 so the do/while can consume a whole run of
                    // consecutive field-5 entries in one pass.
                    int fieldNumber = reader.FieldNumber;
                    // The body runs at least once because the outer loop has already read the
                    // first entry's header.
                    do
                    {
                        global::System.Collections.Generic.Dictionary<string, Assets.Plugins.GameCode.Data.ObjectProxy> target = dictionary;
                        global::System.Collections.Generic.KeyValuePair<string, Assets.Plugins.GameCode.Data.ObjectProxy> empty = default(global::System.Collections.Generic.KeyValuePair<string, Assets.Plugins.GameCode.Data.ObjectProxy>);
                        global::System.Collections.Generic.KeyValuePair<string, Assets.Plugins.GameCode.Data.ObjectProxy> entry = empty;
                        // Each entry is its own sub-item. The token limits the nested Read to this
                        // entry's bytes, so that read stops at the entry's end rather than the
                        // condition's.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Starts from a default pair (null key, null value) and takes back the
                        // pair the nested reader returns.
                        global::System.Collections.Generic.KeyValuePair<string, Assets.Plugins.GameCode.Data.ObjectProxy> readEntry = Read(entry, reader);
                        // The Add after this goes through ICollection<KeyValuePair>, which on a
                        // Dictionary adds by key. It throws if the key is already present, so a
                        // key repeated in the stream, or one already in a reused Params, aborts
                        // the read.
                        ProtoReader.EndSubItem(token, reader);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, Assets.Plugins.GameCode.Data.ObjectProxy>>)target).Add(readEntry);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    // TryReadFieldHeader consumes the next header only when it is field 5, so the
                    // run stops at any other field, which the outer loop then handles. When the
                    // instance's own dictionary was filled in place, result is null here.
                    global::System.Collections.Generic.Dictionary<string, Assets.Plugins.GameCode.Data.ObjectProxy> result = ReferenceEquals(original, dictionary) ? default(global::System.Collections.Generic.Dictionary<string, Assets.Plugins.GameCode.Data.ObjectProxy>) : dictionary;
                    // Only a newly created dictionary is stored back. For example, with Params
                    // null, two field-5 entries fill a fresh dictionary that is assigned here. A
                    // later field-5 run then finds it and adds to it directly.
                    if (result != null) paramsTarget.Params = result;
                    break;
                default:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.ConditionProxy created = new global::Assets.Plugins.GameCode.Data.ConditionProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    // Unknown field numbers are skipped, and the instance is still created first.
                    // Data carrying extra fields therefore loads with those fields ignored.
                    reader.SkipField();
                    break;
            }
        }
        // A message with no fields still yields a new ConditionProxy, so this method never returns
        // null.
        if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.ConditionProxy created = new global::Assets.Plugins.GameCode.Data.ConditionProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
        return instance;
    }
    /// <summary>
    /// Writes Probability, Type and Count as varints in fields 1 to 3, omitting zeros, then Item
    /// and Bonus as nested messages in fields 4 and 5 when they are not null.
    /// </summary>
    private static void Write(Assets.Plugins.GameCode.Data.DropElementProxy value, ProtoWriter writer)
    {
        // The exact-type rule is the same as for ConditionProxy: a subclass of DropElementProxy
        // throws here.
        if ((object)value.GetType() != (object)typeof(global::Assets.Plugins.GameCode.Data.DropElementProxy)) ThrowUnexpectedSubtype(typeof(global::Assets.Plugins.GameCode.Data.DropElementProxy), value.GetType());
        int probability = default(int);
        probability = value.Probability;
        // Unlike ConditionProxy.Count, all three integers here use zero as the skip value, so a
        // Count of 0 is not written.
        if (probability != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(probability, writer);
        }
        int type = default(int);
        type = value.Type;
        if (type != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int count = default(int);
        count = value.Count;
        if (count != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(count, writer);
        }
        Assets.Plugins.GameCode.Data.ItemProxy item = default(Assets.Plugins.GameCode.Data.ItemProxy);
        item = value.Item;
        if (item != null)
        {
            // Field 4 carries the whole serialized Item as one length-delimited block. The header
            // must come before StartSubItem, which opens that block.
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken itemToken = default(SubItemToken);
            // Item is a reference type, so the object itself is passed to StartSubItem.
            itemToken = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(itemToken, writer);
        }
        Assets.Plugins.GameCode.Data.BonusProxy bonus = default(Assets.Plugins.GameCode.Data.BonusProxy);
        bonus = value.Bonus;
        if (bonus != null)
        {
            // Bonus follows the same header, StartSubItem, Write, EndSubItem sequence under field
            // 5.
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken bonusToken = default(SubItemToken);
            bonusToken = ProtoWriter.StartSubItem(bonus, writer);
            Write(bonus, writer);
            ProtoWriter.EndSubItem(bonusToken, writer);
        }
    }
    /// <summary>
    /// Reads a DropElementProxy. Missing fields keep the instance's current values, and unknown
    /// fields are skipped.
    /// </summary>
    private static Assets.Plugins.GameCode.Data.DropElementProxy Read(Assets.Plugins.GameCode.Data.DropElementProxy instance, ProtoReader reader)
    {
        int field = default(int);
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.DropElementProxy created = new global::Assets.Plugins.GameCode.Data.DropElementProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    // An explicit zero from the stream is applied, even though Write never emits
                    // one.
                    instance.Probability = reader.ReadInt32();
                    break;
                case 2:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.DropElementProxy created = new global::Assets.Plugins.GameCode.Data.DropElementProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    instance.Type = reader.ReadInt32();
                    break;
                case 3:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.DropElementProxy created = new global::Assets.Plugins.GameCode.Data.DropElementProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    instance.Count = reader.ReadInt32();
                    break;
                case 4:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.DropElementProxy created = new global::Assets.Plugins.GameCode.Data.DropElementProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    global::Assets.Plugins.GameCode.Data.DropElementProxy itemTarget = instance;
                    // The current Item, possibly null, is handed to the nested reader together
                    // with the stream.
                    global::Assets.Plugins.GameCode.Data.ItemProxy item = instance.Item;
                    SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                    global::Assets.Plugins.GameCode.Data.ItemProxy readItem = Read(item, reader);
                    ProtoReader.EndSubItem(itemToken, reader);
                    // Item is replaced only when the nested read returns an object. A null result
                    // leaves the previous value in place.
                    if (readItem != null) itemTarget.Item = readItem;
                    break;
                case 5:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.DropElementProxy created = new global::Assets.Plugins.GameCode.Data.DropElementProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    global::Assets.Plugins.GameCode.Data.DropElementProxy bonusTarget = instance;
                    global::Assets.Plugins.GameCode.Data.BonusProxy bonus = instance.Bonus;
                    SubItemToken bonusToken = ProtoReader.StartSubItem(reader);
                    // Handled like Item: the existing Bonus goes in, and only a non-null result is
                    // stored.
                    global::Assets.Plugins.GameCode.Data.BonusProxy readBonus = Read(bonus, reader);
                    ProtoReader.EndSubItem(bonusToken, reader);
                    if (readBonus != null) bonusTarget.Bonus = readBonus;
                    break;
                default:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.DropElementProxy created = new global::Assets.Plugins.GameCode.Data.DropElementProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    reader.SkipField();
                    break;
            }
        }
        // An empty message yields a new DropElementProxy, never null.
        if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.DropElementProxy created = new global::Assets.Plugins.GameCode.Data.DropElementProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
        return instance;
    }
    /// <summary>
    /// Writes the integer payload as field 1 inside the wrapper sub-item opened by the ObjectProxy
    /// writer. A payload of zero produces an empty sub-item.
    /// </summary>
    private static void Write(Assets.Plugins.GameCode.Data.IntObjectProxy value, ProtoWriter writer)
    {
        // A class derived from IntObjectProxy passes the `is` test in the ObjectProxy writer but
        // is rejected here by the exact-type check.
        if ((object)value.GetType() != (object)typeof(global::Assets.Plugins.GameCode.Data.IntObjectProxy)) ThrowUnexpectedSubtype(typeof(global::Assets.Plugins.GameCode.Data.IntObjectProxy), value.GetType());
        int payload = default(int);
        payload = value.Payload;
        if (payload != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(payload, writer);
        }
    }
    /// <summary>
    /// Reads field 1 into Payload. An empty sub-item leaves Payload at the value the created or
    /// passed object already holds.
    /// </summary>
    private static Assets.Plugins.GameCode.Data.IntObjectProxy Read(Assets.Plugins.GameCode.Data.IntObjectProxy instance, ProtoReader reader)
    {
        int field = default(int);
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.IntObjectProxy created = new global::Assets.Plugins.GameCode.Data.IntObjectProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    instance.Payload = reader.ReadInt32();
                    break;
                default:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.IntObjectProxy created = new global::Assets.Plugins.GameCode.Data.IntObjectProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    reader.SkipField();
                    break;
            }
        }
        // Always returns an IntObjectProxy. The ObjectProxy reader assigns this result straight to
        // its own instance.
        if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.IntObjectProxy created = new global::Assets.Plugins.GameCode.Data.IntObjectProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
        return instance;
    }
    /// <summary>
    /// Writes an ObjectProxy polymorphically. The concrete type picks the wrapper field: 100 for
    /// IntObjectProxy, 200 for StringObjectProxy. A plain ObjectProxy writes no fields at all, and
    /// any other subclass throws.
    /// </summary>
    private static void Write(Assets.Plugins.GameCode.Data.ObjectProxy value, ProtoWriter writer)
    {
        if (value is global::Assets.Plugins.GameCode.Data.IntObjectProxy)
        {
            // The subtype's fields go inside this wrapper, so on the wire field 1 of the payload
            // is nested within field 100.
            ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
            SubItemToken intToken = default(SubItemToken);
            // Null is passed as the sub-item instance, matching how the dictionary entries above
            // open their sub-items.
            intToken = ProtoWriter.StartSubItem(null, writer);
            Write((global::Assets.Plugins.GameCode.Data.IntObjectProxy)(object)value, writer);
            ProtoWriter.EndSubItem(intToken, writer);
        }
        else if (value is global::Assets.Plugins.GameCode.Data.StringObjectProxy)
        {
            // Same wrapping as field 100, with the string payload nested inside field 200.
            ProtoWriter.WriteFieldHeader(200, WireType.String, writer);
            SubItemToken stringToken = default(SubItemToken);
            stringToken = ProtoWriter.StartSubItem(null, writer);
            Write((global::Assets.Plugins.GameCode.Data.StringObjectProxy)(object)value, writer);
            ProtoWriter.EndSubItem(stringToken, writer);
        }
        else if ((object)value.GetType() != (object)typeof(global::Assets.Plugins.GameCode.Data.ObjectProxy)) ThrowUnexpectedSubtype(typeof(global::Assets.Plugins.GameCode.Data.ObjectProxy), value.GetType());
    }
    /// <summary>
    /// Reads the wrapper. Field 100 or 200 decides which concrete proxy is built, and instance is
    /// replaced by what the subtype reader returns. A plain ObjectProxy is created only when
    /// neither field has set instance.
    /// </summary>
    private static Assets.Plugins.GameCode.Data.ObjectProxy Read(Assets.Plugins.GameCode.Data.ObjectProxy instance, ProtoReader reader)
    {
        int field = default(int);
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // The field number, not any type name, selects the subtype, so the numbers must
                // stay in step with the writer above.
                case 100:
                    // The cast requires instance to be null or already an IntObjectProxy. A null
                    // passes through, and the subtype reader creates the object.
                    global::Assets.Plugins.GameCode.Data.IntObjectProxy intProxy = (global::Assets.Plugins.GameCode.Data.IntObjectProxy)(object)instance;
                    SubItemToken intToken = ProtoReader.StartSubItem(reader);
                    global::Assets.Plugins.GameCode.Data.IntObjectProxy readInt = Read(intProxy, reader);
                    ProtoReader.EndSubItem(intToken, reader);
                    // From here instance holds the subtype, so the null checks in default and
                    // after the loop no longer create a base object.
                    instance = readInt;
                    break;
                case 200:
                    // Same rule for the string subtype: instance must be null or already a
                    // StringObjectProxy.
                    global::Assets.Plugins.GameCode.Data.StringObjectProxy stringProxy = (global::Assets.Plugins.GameCode.Data.StringObjectProxy)(object)instance;
                    SubItemToken stringToken = ProtoReader.StartSubItem(reader);
                    global::Assets.Plugins.GameCode.Data.StringObjectProxy readString = Read(stringProxy, reader);
                    ProtoReader.EndSubItem(stringToken, reader);
                    instance = readString;
                    break;
                default:
                    // An unknown field seen while instance is still null creates a base
                    // ObjectProxy before the field is skipped.
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.ObjectProxy created = new global::Assets.Plugins.GameCode.Data.ObjectProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    reader.SkipField();
                    break;
            }
        }
        // An empty wrapper, with no field 100 or 200, comes back as a base ObjectProxy.
        if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.ObjectProxy created = new global::Assets.Plugins.GameCode.Data.ObjectProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
        return instance;
    }
    /// <summary>
    /// Writes the string payload as length-delimited field 1. A null payload is omitted, while an
    /// empty string is written with length zero.
    /// </summary>
    private static void Write(Assets.Plugins.GameCode.Data.StringObjectProxy value, ProtoWriter writer)
    {
        if ((object)value.GetType() != (object)typeof(global::Assets.Plugins.GameCode.Data.StringObjectProxy)) ThrowUnexpectedSubtype(typeof(global::Assets.Plugins.GameCode.Data.StringObjectProxy), value.GetType());
        string payload = default(string);
        payload = value.Payload;
        if (payload != default(string))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(payload, writer);
        }
    }
    /// <summary>
    /// Reads field 1 into Payload and skips everything else.
    /// </summary>
    private static Assets.Plugins.GameCode.Data.StringObjectProxy Read(Assets.Plugins.GameCode.Data.StringObjectProxy instance, ProtoReader reader)
    {
        int field = default(int);
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.StringObjectProxy created = new global::Assets.Plugins.GameCode.Data.StringObjectProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    global::Assets.Plugins.GameCode.Data.StringObjectProxy target = instance;
                    string text = default(string);
                    text = reader.ReadString();
                    // A null string from the reader leaves any existing Payload unchanged.
                    if (text != default(string)) target.Payload = text;
                    break;
                default:
                    if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.StringObjectProxy created = new global::Assets.Plugins.GameCode.Data.StringObjectProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
                    reader.SkipField();
                    break;
            }
        }
        // An empty sub-item still yields a StringObjectProxy, never null.
        if (((object)(instance)) == null) { global::Assets.Plugins.GameCode.Data.StringObjectProxy created = new global::Assets.Plugins.GameCode.Data.StringObjectProxy(); ProtoReader.NoteObject(created, reader); instance = created; };
        return instance;
    }
    /// <summary>
    /// Writes an ItemProxy as up to 33 fields. Every scalar except CreateTime is skipped at its
    /// default: 0, null or false. Slot, sell prices, skills and fatality data are written as nested
    /// sub-messages.
    /// </summary>
    private static void Write(Assets.Plugins.GameCode.Data.ItemProxy value, ProtoWriter writer)
    {
        // Only the exact ItemProxy type is accepted; a subclass throws before any field is
        // written.
        if ((object)value.GetType() != (object)typeof(global::Assets.Plugins.GameCode.Data.ItemProxy)) ThrowUnexpectedSubtype(typeof(global::Assets.Plugins.GameCode.Data.ItemProxy), value.GetType());
        int id = default(int);
        id = value.Id;
        if (id != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        string title = default(string);
        title = value.Title;
        // The three title strings in fields 2 to 4 are independent: each is skipped only when it
        // is null.
        if (title != default(string))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(title, writer);
        }
        string titleBlue = default(string);
        titleBlue = value.TitleBlue;
        if (titleBlue != default(string))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(titleBlue, writer);
        }
        string titleGreen = default(string);
        titleGreen = value.TitleGreen;
        if (titleGreen != default(string))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(titleGreen, writer);
        }
        string description = default(string);
        description = value.Description;
        if (description != default(string))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(description, writer);
        }
        ServerData.Slot slot = default(ServerData.Slot);
        slot = value.Slot;
        // Slot is written as sub-message 6 when it is not null, with the Slot object passed to
        // StartSubItem.
        if (slot != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken slotToken = default(SubItemToken);
            slotToken = ProtoWriter.StartSubItem(slot, writer);
            Write(slot, writer);
            ProtoWriter.EndSubItem(slotToken, writer);
        }
        int itemClass = default(int);
        itemClass = value.Class;
        if (itemClass != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemClass, writer);
        }
        string color = default(string);
        color = value.Color;
        if (color != default(string))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(color, writer);
        }
        global::System.Collections.Generic.Dictionary<ServerData.MoneyType, int> sellPrice = default(global::System.Collections.Generic.Dictionary<ServerData.MoneyType, int>);
        sellPrice = value.SellPrice;
        // Each price entry becomes a separate field-9 sub-message. A null dictionary and an empty
        // one both write nothing.
        if (sellPrice != null)
        {
            using (global::System.Collections.Generic.Dictionary<ServerData.MoneyType, int>.Enumerator priceEnumerator = sellPrice.GetEnumerator())
            {
                while (priceEnumerator.MoveNext())
                {
                    global::System.Collections.Generic.KeyValuePair<ServerData.MoneyType, int> price = default(global::System.Collections.Generic.KeyValuePair<ServerData.MoneyType, int>);
                    price = priceEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    SubItemToken priceToken = default(SubItemToken);
                    priceToken = ProtoWriter.StartSubItem(null, writer);
                    // Overload resolution picks the writer for MoneyType/int pairs, which fills
                    // this sub-item.
                    Write(price, writer);
                    ProtoWriter.EndSubItem(priceToken, writer);
                }
            }
        }
        int sex = default(int);
        sex = value.Sex;
        if (sex != default(int))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sex, writer);
        }
        int totalWeight = default(int);
        totalWeight = value.TotalWeight;
        // Like the other integers in this method, TotalWeight is omitted at zero and written as a
        // varint otherwise.
        if (totalWeight != default(int))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalWeight, writer);
        }
        int lifeTime = default(int);
        lifeTime = value.LifeTime;
        if (lifeTime != default(int))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lifeTime, writer);
        }
        int deathTime = default(int);
        deathTime = value.DeathTime;
        if (deathTime != default(int))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(deathTime, writer);
        }
        string model = default(string);
        model = value.Model;
        // Model and its two variants in fields 14 to 16 are each skipped only when null.
        if (model != default(string))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(model, writer);
        }
        string modelBlue = default(string);
        modelBlue = value.ModelBlue;
        if (modelBlue != default(string))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(modelBlue, writer);
        }
        string modelGreen = default(string);
        modelGreen = value.ModelGreen;
        if (modelGreen != default(string))
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(modelGreen, writer);
        }
        string picture = default(string);
        picture = value.Picture;
        if (picture != default(string))
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            ProtoWriter.WriteString(picture, writer);
        }
        System.DateTime createTime = default(System.DateTime);
        createTime = value.CreateTime;
        // CreateTime is written unconditionally, even when it equals default(DateTime), so field
        // 18 is present in every serialized item. The header's WireType.String makes BclHelpers
        // write the value as a length-delimited block.
        ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
        BclHelpers.WriteDateTime(createTime, writer);
        int itemSet = default(int);
        itemSet = value.Set;
        if (itemSet != default(int))
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemSet, writer);
        }
        ServerData.SkillInfo[] skills = default(ServerData.SkillInfo[]);
        skills = value.Skills;
        // A null Skills array writes nothing. Inside the array, null entries are skipped, so an
        // array of {a, null, b} writes only two field-20 sub-messages, a then b, and the position
        // of the gap is not kept.
        if (skills != null)
        {
            ServerData.SkillInfo[] skillArray = skills;
            for (int index = 0;
            index < skillArray.Length; index++)
            {
                ServerData.SkillInfo skill = default(ServerData.SkillInfo);
                skill = skillArray[index];
                if (skill == null) continue;
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                SubItemToken skillToken = default(SubItemToken);
                // Each non-null skill is passed to StartSubItem as the sub-item's instance.
                skillToken = ProtoWriter.StartSubItem(skill, writer);
                Write(skill, writer);
                ProtoWriter.EndSubItem(skillToken, writer);
            }
        }
        bool putOn = default(bool);
        putOn = value.PutOn;
        // Booleans follow the same skip rule: only true is written, here as field 21, and false
        // leaves the field out.
        if (putOn != default(bool))
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(putOn, writer);
        }
        bool isNew = default(bool);
        isNew = value.New;
        // New is likewise written as field 22 only when true.
        if (isNew != default(bool))
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isNew, writer);
        }
        int rashodkaEffect = default(int);
        rashodkaEffect = value.RashodkaEffect;
        // Fields 23 to 26 are plain int32 varints, each omitted at zero.
        if (rashodkaEffect != default(int))
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rashodkaEffect, writer);
        }
        int rashodkaPower = default(int);
        rashodkaPower = value.RashodkaPower;
        if (rashodkaPower != default(int))
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rashodkaPower, writer);
        }
        int rashodkaNextTurns = default(int);
        rashodkaNextTurns = value.RashodkaNextTurns;
        if (rashodkaNextTurns != default(int))
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rashodkaNextTurns, writer);
        }
        int rashodkaEffectTurns = default(int);
        rashodkaEffectTurns = value.RashodkaEffectTurns;
        if (rashodkaEffectTurns != default(int))
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rashodkaEffectTurns, writer);
        }
        int realItemsCount = default(int);
        realItemsCount = value.RealItemsCount;
        // RealItemsCount is omitted at zero, like the other counts in this method.
        if (realItemsCount != default(int))
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteInt32(realItemsCount, writer);
        }
        ServerData.Fatality fatality = default(ServerData.Fatality);
        fatality = value.FatalityScenarioName;
        // The Fatality-typed FatalityScenarioName member is written as sub-message 28 when it is
        // not null.
        if (fatality != null)
        {
            ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
            SubItemToken fatalityToken = default(SubItemToken);
            fatalityToken = ProtoWriter.StartSubItem(fatality, writer);
            Write(fatality, writer);
            ProtoWriter.EndSubItem(fatalityToken, writer);
        }
        int totalWeightMax = default(int);
        totalWeightMax = value.TotalWeightMax;
        // TotalWeightMax is written on its own; nothing here compares it with TotalWeight.
        if (totalWeightMax != default(int))
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalWeightMax, writer);
        }
        int giveSkillsCount = default(int);
        giveSkillsCount = value.GiveSkillsCount;
        if (giveSkillsCount != default(int))
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
            ProtoWriter.WriteInt32(giveSkillsCount, writer);
        }
        string pictureInBattle = default(string);
        pictureInBattle = value.PictureInBattle;
        // PictureInBattle is skipped only when null; an empty string is still written.
        if (pictureInBattle != default(string))
        {
            ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
            ProtoWriter.WriteString(pictureInBattle, writer);
        }
        int maxStars = default(int);
        maxStars = value.MaxStars;
        // MaxStars and CurrentStars are written independently, and nothing here checks one against
        // the other.
        if (maxStars != default(int))
        {
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxStars, writer);
        }
        int currentStars = default(int);
        currentStars = value.CurrentStars;
        // CurrentStars, field 33, is the highest field number this writer emits; each value is
        // omitted at zero.
        if (currentStars != default(int))
        {
            ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
            ProtoWriter.WriteInt32(currentStars, writer);
        }
    }
}
