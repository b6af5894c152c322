/*
 * Converts five game data types to and from the protobuf wire format with protobuf-net's low-level
 * ProtoWriter and ProtoReader. Each Write overload first rejects derived runtime types, then emits
 * every member whose value is not 0, false or null as a numbered field; nested objects, list items
 * and map entries go through other Write overloads of this partial class, wrapped in
 * StartSubItem/EndSubItem. Each Read overload loops over field headers and merges what it finds
 * into the instance it is given, creating one only when it gets null. For each type, the field
 * numbers and wire types in Write must match the cases in Read, or data lands in the wrong member
 * or is skipped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Plugins.GameCode.Data;

public sealed partial class ServerDataSerializer : TypeModel
{
  /// <summary>
  /// Writes a shop good as fields 1 to 8 of the current message; instance must be non-null, since
  /// GetType on null throws before anything is written.
  /// </summary>
  private static void Write(ShopGoodProxy instance, ProtoWriter writer)
  {
    Type type = instance.GetType();
    // Only the exact ShopGoodProxy type is accepted; a subclass would throw here, because the
    // fields below cover only this type's own members and its extra data would be lost.
    if (type != typeof (ShopGoodProxy))
      TypeModel.ThrowUnexpectedSubtype(typeof (ShopGoodProxy), type);
    int id = instance.Id;
    // A value of 0 is not written at all, so a reader merging into an existing object keeps its
    // old Id; for example, writing Id 0 and reading into an object with Id 5 leaves Id at 5.
    if (id != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
    }
    ItemProxy item = instance.Item;
    if (item != null)
    {
      // WireType.String marks a length-delimited field; StartSubItem opens the nested message and
      // EndSubItem closes it and settles its length, so each nested write must be closed before
      // the next field header.
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
      ServerDataSerializer.Write(item, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    int probability = instance.Probability;
    if (probability != 0)
    {
      // Ints go out as varints; a negative value is sign-extended to 64 bits and takes ten bytes,
      // while small positive values such as 3 take one.
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(probability, writer);
    }
    int levelMin = instance.LevelMin;
    if (levelMin != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(levelMin, writer);
    }
    int levelMax = instance.LevelMax;
    if (levelMax != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(levelMax, writer);
    }
    int count = instance.Count;
    if (count != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(count, writer);
    }
    bool relict = instance.Relict;
    // Only true is written; false is the default and takes no bytes.
    if (relict)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(relict, writer);
    }
    Dictionary<ServerData.MoneyType, int> price = instance.Price;
    // A null Price ends the method; because Price is the last field, nothing else is skipped. An
    // empty dictionary also writes nothing, so a reader cannot tell null from empty.
    if (price == null)
      return;
    // Each map entry becomes its own field 8 sub-message, so the map is a repeated field in the
    // order the dictionary enumerates its pairs.
    foreach (KeyValuePair<ServerData.MoneyType, int> keyValuePair in price)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
      // No object is passed for the pair, unlike the nested Item above; the entry is a
      // KeyValuePair value.
      SubItemToken token = ProtoWriter.StartSubItem((object) null, writer);
      ServerDataSerializer.Write(keyValuePair, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
  }

  /// <summary>
  /// Reads fields into instance, merging with any values it already has, and returns it. Fields
  /// absent from the stream leave the existing members as they were; unknown field numbers are
  /// skipped.
  /// </summary>
  private static ShopGoodProxy Read(ShopGoodProxy instance, ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the loop;
    // a field number can appear more than once and is handled again each time.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The object is created by whichever field arrives first, so each case repeats this
          // check; NoteObject registers the new object with the reader before its members are
          // filled.
          if (instance == null)
          {
            ShopGoodProxy shopGoodProxy = new ShopGoodProxy();
            ProtoReader.NoteObject((object) shopGoodProxy, reader);
            instance = shopGoodProxy;
          }
          instance.Id = reader.ReadInt32();
          continue;
        case 2:
          if (instance == null)
          {
            ShopGoodProxy shopGoodProxy = new ShopGoodProxy();
            ProtoReader.NoteObject((object) shopGoodProxy, reader);
            instance = shopGoodProxy;
          }
          ShopGoodProxy shopGoodProxy1 = instance;
          // The current Item is handed to the nested Read so incoming fields merge into it; the
          // result is assigned back only when it is non-null.
          ItemProxy instance1 = instance.Item;
          SubItemToken token1 = ProtoReader.StartSubItem(reader);
          ItemProxy itemProxy = ServerDataSerializer.Read(instance1, reader);
          ProtoReader.EndSubItem(token1, reader);
          if (itemProxy == null)
            continue;
          shopGoodProxy1.Item = itemProxy;
          continue;
        case 3:
          if (instance == null)
          {
            ShopGoodProxy shopGoodProxy = new ShopGoodProxy();
            ProtoReader.NoteObject((object) shopGoodProxy, reader);
            instance = shopGoodProxy;
          }
          instance.Probability = reader.ReadInt32();
          continue;
        case 4:
          if (instance == null)
          {
            ShopGoodProxy shopGoodProxy = new ShopGoodProxy();
            ProtoReader.NoteObject((object) shopGoodProxy, reader);
            instance = shopGoodProxy;
          }
          instance.LevelMin = reader.ReadInt32();
          continue;
        case 5:
          if (instance == null)
          {
            ShopGoodProxy shopGoodProxy = new ShopGoodProxy();
            ProtoReader.NoteObject((object) shopGoodProxy, reader);
            instance = shopGoodProxy;
          }
          instance.LevelMax = reader.ReadInt32();
          continue;
        case 6:
          if (instance == null)
          {
            ShopGoodProxy shopGoodProxy = new ShopGoodProxy();
            ProtoReader.NoteObject((object) shopGoodProxy, reader);
            instance = shopGoodProxy;
          }
          instance.Count = reader.ReadInt32();
          continue;
        case 7:
          if (instance == null)
          {
            ShopGoodProxy shopGoodProxy = new ShopGoodProxy();
            ProtoReader.NoteObject((object) shopGoodProxy, reader);
            instance = shopGoodProxy;
          }
          instance.Relict = reader.ReadBoolean();
          continue;
        case 8:
          if (instance == null)
          {
            ShopGoodProxy shopGoodProxy = new ShopGoodProxy();
            ProtoReader.NoteObject((object) shopGoodProxy, reader);
            instance = shopGoodProxy;
          }
          ShopGoodProxy shopGoodProxy2 = instance;
          // dictionary2 keeps the original reference so the code can later tell whether a new
          // dictionary had to be made.
          Dictionary<ServerData.MoneyType, int> dictionary1 = shopGoodProxy2.Price;
          Dictionary<ServerData.MoneyType, int> dictionary2 = dictionary1;
          if (dictionary1 == null)
            dictionary1 = new Dictionary<ServerData.MoneyType, int>();
          int num = reader.FieldNumber;
          // The do-while reads one entry per pass; TryReadFieldHeader advances only when the next
          // header is again field 8, so a run of consecutive entries is consumed here in one go.
          do
          {
            Dictionary<ServerData.MoneyType, int> dictionary3 = dictionary1;
            KeyValuePair<ServerData.MoneyType, int> keyValuePair1 = new KeyValuePair<ServerData.MoneyType, int>();
            KeyValuePair<ServerData.MoneyType, int> pair = keyValuePair1;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            KeyValuePair<ServerData.MoneyType, int> keyValuePair2 = ServerDataSerializer.Read(pair, reader);
            ProtoReader.EndSubItem(token, reader);
            // Dictionary.Add throws ArgumentException on a key already present, whether it is
            // repeated in the stream or already held by an existing Price.
            dictionary3.Add(keyValuePair2.Key, keyValuePair2.Value);
          }
          while (reader.TryReadFieldHeader(num));
          // The property is set only when a new dictionary was created. Example: Price null and
          // two entries read gives a new two-entry dictionary assigned to Price; Price already
          // holding one key plus one new entry read gives two keys added in place with no setter
          // call.
          Dictionary<ServerData.MoneyType, int> dictionary4 = (object) dictionary2 == (object) dictionary1 ? (Dictionary<ServerData.MoneyType, int>) null : dictionary1;
          if (dictionary4 == null)
            continue;
          shopGoodProxy2.Price = dictionary4;
          continue;
        default:
          if (instance == null)
          {
            ShopGoodProxy shopGoodProxy = new ShopGoodProxy();
            ProtoReader.NoteObject((object) shopGoodProxy, reader);
            instance = shopGoodProxy;
          }
          reader.SkipField();
          continue;
      }
    }
    // An empty message still yields a new, non-null object with all members at their defaults.
    if (instance == null)
    {
      ShopGoodProxy shopGoodProxy = new ShopGoodProxy();
      ProtoReader.NoteObject((object) shopGoodProxy, reader);
      instance = shopGoodProxy;
    }
    return instance;
  }

  /// <summary>
  /// Writes a spell as fields 1 to 13; unlike the shop good, Price sits in the middle, so a null
  /// Price is skipped instead of ending the method.
  /// </summary>
  private static void Write(SpellProxy instance, ProtoWriter writer)
  {
    Type type = instance.GetType();
    if (type != typeof (SpellProxy))
      TypeModel.ThrowUnexpectedSubtype(typeof (SpellProxy), type);
    int id = instance.Id;
    if (id != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
    }
    string title = instance.Title;
    // Each string field is omitted only when null; the reader assigns only non-null strings, so an
    // omitted field keeps whatever the target object held.
    if (title != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(title, writer);
    }
    string description = instance.Description;
    if (description != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(description, writer);
    }
    int level = instance.Level;
    if (level != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(level, writer);
    }
    string schoolName = instance.SchoolName;
    if (schoolName != null)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      ProtoWriter.WriteString(schoolName, writer);
    }
    Dictionary<ServerData.MoneyType, int> price = instance.Price;
    if (price != null)
    {
      // Each price entry is written as its own field 6 sub-message, the same layout as the shop
      // good's field 8.
      foreach (KeyValuePair<ServerData.MoneyType, int> keyValuePair in price)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) null, writer);
        ServerDataSerializer.Write(keyValuePair, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    string iconName = instance.IconName;
    if (iconName != null)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
      ProtoWriter.WriteString(iconName, writer);
    }
    string effectName = instance.EffectName;
    if (effectName != null)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
      ProtoWriter.WriteString(effectName, writer);
    }
    bool inMagicBook = instance.InMagicBook;
    if (inMagicBook)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(inMagicBook, writer);
    }
    string updateId = instance.UpdateId;
    if (updateId != null)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
      ProtoWriter.WriteString(updateId, writer);
    }
    float powerK = instance.PowerK;
    // The float is widened to double for the check; -0.0 compares equal to 0.0 and is omitted,
    // while NaN compares unequal and is written. Fixed32 stores the float in four bytes.
    if ((double) powerK != 0.0)
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(powerK, writer);
    }
    SpellProxy nextSpell = instance.NextSpell;
    // NextSpell is written recursively as a nested field 12 message; for a chain A to B, B's
    // fields are written inside A's field 12 and B's own NextSpell, if null, adds nothing.
    if (nextSpell != null)
    {
      ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) nextSpell, writer);
      ServerDataSerializer.Write(nextSpell, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    int points = instance.Points;
    // Points is the last field, so a zero value simply returns.
    if (points == 0)
      return;
    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
    ProtoWriter.WriteInt32(points, writer);
  }

  /// <summary>
  /// Reads a spell by merging fields into instance, creating it on the first field or at the end
  /// when null, and returns it.
  /// </summary>
  private static SpellProxy Read(SpellProxy instance, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          instance.Id = reader.ReadInt32();
          continue;
        case 2:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          SpellProxy spellProxy1 = instance;
          // The reader's string is assigned only when non-null, so the property setter is not
          // called with null.
          string str1 = reader.ReadString();
          if (str1 == null)
            continue;
          spellProxy1.Title = str1;
          continue;
        case 3:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          SpellProxy spellProxy2 = instance;
          string str2 = reader.ReadString();
          if (str2 == null)
            continue;
          spellProxy2.Description = str2;
          continue;
        case 4:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          instance.Level = reader.ReadInt32();
          continue;
        case 5:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          SpellProxy spellProxy3 = instance;
          string str3 = reader.ReadString();
          if (str3 == null)
            continue;
          spellProxy3.SchoolName = str3;
          continue;
        case 6:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          SpellProxy spellProxy4 = instance;
          Dictionary<ServerData.MoneyType, int> dictionary1 = spellProxy4.Price;
          Dictionary<ServerData.MoneyType, int> dictionary2 = dictionary1;
          if (dictionary1 == null)
            dictionary1 = new Dictionary<ServerData.MoneyType, int>();
          // Entries for field 6 are gathered the same way as the shop good's field 8, including
          // the throw on a duplicate key.
          int num = reader.FieldNumber;
          do
          {
            Dictionary<ServerData.MoneyType, int> dictionary3 = dictionary1;
            KeyValuePair<ServerData.MoneyType, int> keyValuePair1 = new KeyValuePair<ServerData.MoneyType, int>();
            KeyValuePair<ServerData.MoneyType, int> pair = keyValuePair1;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            KeyValuePair<ServerData.MoneyType, int> keyValuePair2 = ServerDataSerializer.Read(pair, reader);
            ProtoReader.EndSubItem(token, reader);
            dictionary3.Add(keyValuePair2.Key, keyValuePair2.Value);
          }
          while (reader.TryReadFieldHeader(num));
          // Price is reassigned only when a new dictionary was created; an existing one has been
          // filled in place.
          Dictionary<ServerData.MoneyType, int> dictionary4 = (object) dictionary2 == (object) dictionary1 ? (Dictionary<ServerData.MoneyType, int>) null : dictionary1;
          if (dictionary4 == null)
            continue;
          spellProxy4.Price = dictionary4;
          continue;
        case 7:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          SpellProxy spellProxy5 = instance;
          string str4 = reader.ReadString();
          if (str4 == null)
            continue;
          spellProxy5.IconName = str4;
          continue;
        case 8:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          SpellProxy spellProxy6 = instance;
          string str5 = reader.ReadString();
          if (str5 == null)
            continue;
          spellProxy6.EffectName = str5;
          continue;
        case 9:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          instance.InMagicBook = reader.ReadBoolean();
          continue;
        case 10:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          SpellProxy spellProxy7 = instance;
          string str6 = reader.ReadString();
          if (str6 == null)
            continue;
          spellProxy7.UpdateId = str6;
          continue;
        case 11:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          instance.PowerK = reader.ReadSingle();
          continue;
        case 12:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          SpellProxy spellProxy8 = instance;
          // The existing NextSpell is passed down so a nested spell merges into it; each nesting
          // level repeats this recursion.
          SpellProxy instance1 = instance.NextSpell;
          SubItemToken token1 = ProtoReader.StartSubItem(reader);
          SpellProxy spellProxy9 = ServerDataSerializer.Read(instance1, reader);
          ProtoReader.EndSubItem(token1, reader);
          if (spellProxy9 == null)
            continue;
          spellProxy8.NextSpell = spellProxy9;
          continue;
        case 13:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          instance.Points = reader.ReadInt32();
          continue;
        default:
          if (instance == null)
          {
            SpellProxy spellProxy = new SpellProxy();
            ProtoReader.NoteObject((object) spellProxy, reader);
            instance = spellProxy;
          }
          reader.SkipField();
          continue;
      }
    }
    if (instance == null)
    {
      SpellProxy spellProxy = new SpellProxy();
      ProtoReader.NoteObject((object) spellProxy, reader);
      instance = spellProxy;
    }
    return instance;
  }

  /// <summary>
  /// Writes a storyline dialog as fields 1 to 6, with the phrase list last as repeated field 6.
  /// </summary>
  private static void Write(StorylineDialogProxy instance, ProtoWriter writer)
  {
    Type type = instance.GetType();
    if (type != typeof (StorylineDialogProxy))
      TypeModel.ThrowUnexpectedSubtype(typeof (StorylineDialogProxy), type);
    int id = instance.Id;
    if (id != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
    }
    string title = instance.Title;
    if (title != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(title, writer);
    }
    int locationBot01 = instance.LocationBot01;
    if (locationBot01 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(locationBot01, writer);
    }
    int locationBot02 = instance.LocationBot02;
    if (locationBot02 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(locationBot02, writer);
    }
    int locationBot03 = instance.LocationBot03;
    if (locationBot03 != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(locationBot03, writer);
    }
    List<ServerData.DialogPhrase> dialogPhraseList = instance.Dialogs;
    // A null list ends the method; an empty list also writes no field 6, so both read back without
    // any entries.
    if (dialogPhraseList == null)
      return;
    foreach (ServerData.DialogPhrase dialogPhrase in dialogPhraseList)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
      // Each phrase object is passed to StartSubItem, as for the other nested objects, unlike the
      // map entries.
      SubItemToken token = ProtoWriter.StartSubItem((object) dialogPhrase, writer);
      ServerDataSerializer.Write(dialogPhrase, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
  }

  /// <summary>
  /// Reads a storyline dialog by merging fields into instance, creating it when null, and returns
  /// it.
  /// </summary>
  private static StorylineDialogProxy Read(StorylineDialogProxy instance, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            StorylineDialogProxy storylineDialogProxy = new StorylineDialogProxy();
            ProtoReader.NoteObject((object) storylineDialogProxy, reader);
            instance = storylineDialogProxy;
          }
          instance.Id = reader.ReadInt32();
          continue;
        case 2:
          if (instance == null)
          {
            StorylineDialogProxy storylineDialogProxy = new StorylineDialogProxy();
            ProtoReader.NoteObject((object) storylineDialogProxy, reader);
            instance = storylineDialogProxy;
          }
          StorylineDialogProxy storylineDialogProxy1 = instance;
          string str1 = reader.ReadString();
          if (str1 == null)
            continue;
          storylineDialogProxy1.Title = str1;
          continue;
        case 3:
          if (instance == null)
          {
            StorylineDialogProxy storylineDialogProxy = new StorylineDialogProxy();
            ProtoReader.NoteObject((object) storylineDialogProxy, reader);
            instance = storylineDialogProxy;
          }
          instance.LocationBot01 = reader.ReadInt32();
          continue;
        case 4:
          if (instance == null)
          {
            StorylineDialogProxy storylineDialogProxy = new StorylineDialogProxy();
            ProtoReader.NoteObject((object) storylineDialogProxy, reader);
            instance = storylineDialogProxy;
          }
          instance.LocationBot02 = reader.ReadInt32();
          continue;
        case 5:
          if (instance == null)
          {
            StorylineDialogProxy storylineDialogProxy = new StorylineDialogProxy();
            ProtoReader.NoteObject((object) storylineDialogProxy, reader);
            instance = storylineDialogProxy;
          }
          instance.LocationBot03 = reader.ReadInt32();
          continue;
        case 6:
          if (instance == null)
          {
            StorylineDialogProxy storylineDialogProxy = new StorylineDialogProxy();
            ProtoReader.NoteObject((object) storylineDialogProxy, reader);
            instance = storylineDialogProxy;
          }
          StorylineDialogProxy storylineDialogProxy2 = instance;
          List<ServerData.DialogPhrase> dialogPhraseList1 = storylineDialogProxy2.Dialogs;
          List<ServerData.DialogPhrase> dialogPhraseList2 = dialogPhraseList1;
          if (dialogPhraseList1 == null)
            dialogPhraseList1 = new List<ServerData.DialogPhrase>();
          // Consecutive field 6 headers are consumed by the do-while below; a later run after
          // other fields re-enters this case and appends to the same list.
          int fieldNumber1 = reader.FieldNumber;
          do
          {
            List<ServerData.DialogPhrase> dialogPhraseList3 = dialogPhraseList1;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each phrase is read starting from null instead of merging into an existing element,
            // so existing list entries are kept and new ones appended after them.
            ServerData.DialogPhrase dialogPhrase = ServerDataSerializer.Read((ServerData.DialogPhrase) null, reader);
            ProtoReader.EndSubItem(token, reader);
            dialogPhraseList3.Add(dialogPhrase);
          }
          while (reader.TryReadFieldHeader(fieldNumber1));
          // The list is assigned only when it was newly created; an existing Dialogs list was
          // appended to in place.
          List<ServerData.DialogPhrase> dialogPhraseList4 = (object) dialogPhraseList2 == (object) dialogPhraseList1 ? (List<ServerData.DialogPhrase>) null : dialogPhraseList1;
          if (dialogPhraseList4 == null)
            continue;
          storylineDialogProxy2.Dialogs = dialogPhraseList4;
          continue;
        default:
          if (instance == null)
          {
            StorylineDialogProxy storylineDialogProxy = new StorylineDialogProxy();
            ProtoReader.NoteObject((object) storylineDialogProxy, reader);
            instance = storylineDialogProxy;
          }
          reader.SkipField();
          continue;
      }
    }
    if (instance == null)
    {
      StorylineDialogProxy storylineDialogProxy = new StorylineDialogProxy();
      ProtoReader.NoteObject((object) storylineDialogProxy, reader);
      instance = storylineDialogProxy;
    }
    return instance;
  }

  /// <summary>
  /// Writes X as field 1 and Y as field 2, each as a four-byte float and only when non-zero; a (0,
  /// 0) vector writes an empty message.
  /// </summary>
  private static void Write(Vector2Proxy instance, ProtoWriter writer)
  {
    Type type = instance.GetType();
    if (type != typeof (Vector2Proxy))
      TypeModel.ThrowUnexpectedSubtype(typeof (Vector2Proxy), type);
    float x = instance.X;
    if ((double) x != 0.0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(x, writer);
    }
    float y = instance.Y;
    if ((double) y == 0.0)
      return;
    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(y, writer);
  }

  /// <summary>
  /// Reads X and Y into instance, creating it when null; an empty message gives a new vector with
  /// both members at their defaults.
  /// </summary>
  private static Vector2Proxy Read(Vector2Proxy instance, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            Vector2Proxy vector2Proxy = new Vector2Proxy();
            ProtoReader.NoteObject((object) vector2Proxy, reader);
            instance = vector2Proxy;
          }
          // A repeated field 1 overwrites the earlier value, so the last X in the stream wins.
          instance.X = reader.ReadSingle();
          continue;
        case 2:
          if (instance == null)
          {
            Vector2Proxy vector2Proxy = new Vector2Proxy();
            ProtoReader.NoteObject((object) vector2Proxy, reader);
            instance = vector2Proxy;
          }
          instance.Y = reader.ReadSingle();
          continue;
        default:
          if (instance == null)
          {
            Vector2Proxy vector2Proxy = new Vector2Proxy();
            ProtoReader.NoteObject((object) vector2Proxy, reader);
            instance = vector2Proxy;
          }
          reader.SkipField();
          continue;
      }
    }
    if (instance == null)
    {
      Vector2Proxy vector2Proxy = new Vector2Proxy();
      ProtoReader.NoteObject((object) vector2Proxy, reader);
      instance = vector2Proxy;
    }
    return instance;
  }

  /// <summary>
  /// Writes X, Y and Z as fields 1 to 3, each as a four-byte float and only when non-zero; Z is
  /// last, so a zero Z simply returns.
  /// </summary>
  private static void Write(Vector3Proxy instance, ProtoWriter writer)
  {
    Type type = instance.GetType();
    if (type != typeof (Vector3Proxy))
      TypeModel.ThrowUnexpectedSubtype(typeof (Vector3Proxy), type);
    float x = instance.X;
    if ((double) x != 0.0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(x, writer);
    }
    float y = instance.Y;
    if ((double) y != 0.0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(y, writer);
    }
    float z = instance.Z;
    if ((double) z == 0.0)
      return;
    ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(z, writer);
  }
}
