/*
 * Serializes a LocationProxy into protobuf wire format by hand, writing fields 1 through 36 in
 * ascending number order. Scalars are written only when they differ from their default: zero for
 * integers, false for booleans, and null for strings (Title also skips ""). Nested objects, array
 * elements and dictionary entries each become a length-delimited sub-message, written by the
 * matching Write overload between a StartSubItem/EndSubItem pair. OpenAfter and OpenAfterAlt are
 * themselves locations, so they are written by recursing into this same method.
 */
using System.Collections.Generic;
using Assets.Plugins.GameCode.Data;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ServerDataSerializer : TypeModel
{
  /// <summary>
  /// Writes only the body of the message; when the location is nested, the caller supplies the
  /// field header and the sub-item framing around this call.
  /// </summary>
  private static void Write(LocationProxy obj, ProtoWriter writer)
  {
    // Derived types are rejected by the exact type comparison and an exception is thrown, because
    // this method knows only LocationProxy's own fields.
    if ((object) ((object) obj).GetType() != (object) typeof (LocationProxy))
      TypeModel.ThrowUnexpectedSubtype(typeof (LocationProxy), ((object) obj).GetType());
    int id = obj.Id;
    // A zero Id writes nothing at all, so a reader sees the default. For Id = 5, the header is (1
    // << 3) | 0 = 8 and is followed by the varint 5.
    if (id != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
    }
    int mapId = obj.MapId;
    if (mapId != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(mapId, writer);
    }
    int mapModel = obj.MapModel;
    if (mapModel != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(mapModel, writer);
    }
    string title = obj.Title;
    // Title alone also treats the empty string as absent. Description, IconPers, CaveName and
    // CaveDiff below are written even when they are empty.
    if (title != null && title != "")
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(title, writer);
    }
    BotLocationInfoProxy[] bots = obj.Bots;
    // A repeated field is written as one header per element rather than as a packed block. For a
    // 3-element array, field 5 appears three times, each with the header (5 << 3) | 2 = 42.
    if (bots != null)
    {
      foreach (BotLocationInfoProxy info in bots)
      {
        // Null array entries are dropped silently, so the array read back can be shorter than the
        // one written.
        if (info != null)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
          // StartSubItem returns a token that must be passed to EndSubItem after the nested write.
          // That pairing is what fills in the length prefix of the nested message.
          SubItemToken token = ProtoWriter.StartSubItem((object) info, writer);
          ServerDataSerializer.Write(info, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ChestLocationInfoProxy[] chests = obj.Chests;
    if (chests != null)
    {
      foreach (ChestLocationInfoProxy info in chests)
      {
        if (info != null)
        {
          ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) info, writer);
          ServerDataSerializer.Write(info, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // Each of the four icon coordinates (fields 7 to 10) is a separate optional sub-message; a
    // null coordinate is left out entirely.
    Vector2Proxy iconMobsCoord = obj.IconMobsCoord;
    if (iconMobsCoord != null)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) iconMobsCoord, writer);
      ServerDataSerializer.Write(iconMobsCoord, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    Vector2Proxy iconZachistkaCoord = obj.IconZachistkaCoord;
    if (iconZachistkaCoord != null)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) iconZachistkaCoord, writer);
      ServerDataSerializer.Write(iconZachistkaCoord, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    Vector2Proxy iconMoneyCoord = obj.IconMoneyCoord;
    if (iconMoneyCoord != null)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) iconMoneyCoord, writer);
      ServerDataSerializer.Write(iconMoneyCoord, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    Vector2Proxy iconChestCoord = obj.IconChestCoord;
    if (iconChestCoord != null)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) iconChestCoord, writer);
      ServerDataSerializer.Write(iconChestCoord, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    // Fields 11 through 21 all follow the same pattern: the value is written as an int32 varint
    // and is skipped when it is zero.
    int respawnPeriodSeconds = obj.RespawnPeriodSeconds;
    if (respawnPeriodSeconds != 0)
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      ProtoWriter.WriteInt32(respawnPeriodSeconds, writer);
    }
    int respawnProbability = obj.RespawnProbability;
    if (respawnProbability != 0)
    {
      ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
      ProtoWriter.WriteInt32(respawnProbability, writer);
    }
    int respawnMax = obj.RespawnMax;
    if (respawnMax != 0)
    {
      ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
      ProtoWriter.WriteInt32(respawnMax, writer);
    }
    int respawnKill = obj.RespawnKill;
    if (respawnKill != 0)
    {
      ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
      ProtoWriter.WriteInt32(respawnKill, writer);
    }
    int periodSeconds = obj.RespawnKillPeriodSeconds;
    if (periodSeconds != 0)
    {
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
      ProtoWriter.WriteInt32(periodSeconds, writer);
    }
    int populationPeriodSeconds = obj.PopulationPeriodSeconds;
    if (populationPeriodSeconds != 0)
    {
      ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
      ProtoWriter.WriteInt32(populationPeriodSeconds, writer);
    }
    int populationPointsUp = obj.PopulationPointsUp;
    if (populationPointsUp != 0)
    {
      ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
      ProtoWriter.WriteInt32(populationPointsUp, writer);
    }
    int populationMax = obj.PopulationMax;
    if (populationMax != 0)
    {
      ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
      ProtoWriter.WriteInt32(populationMax, writer);
    }
    int moneyMax = obj.MoneyMax;
    if (moneyMax != 0)
    {
      ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
      ProtoWriter.WriteInt32(moneyMax, writer);
    }
    int moneyPeriod = obj.MoneyPeriod;
    if (moneyPeriod != 0)
    {
      ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
      ProtoWriter.WriteInt32(moneyPeriod, writer);
    }
    int moneyPerPerson = obj.MoneyPerPerson;
    if (moneyPerPerson != 0)
    {
      ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
      ProtoWriter.WriteInt32(moneyPerPerson, writer);
    }
    LocationProxy openAfter = obj.OpenAfter;
    if (openAfter != null)
    {
      // The nested location is framed as its own sub-message, and the recursive call writes its
      // full set of fields, including its own OpenAfter links.
      ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) openAfter, writer);
      ServerDataSerializer.Write(openAfter, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    LocationProxy openAfterAlt = obj.OpenAfterAlt;
    if (openAfterAlt != null)
    {
      ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) openAfterAlt, writer);
      ServerDataSerializer.Write(openAfterAlt, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    bool isMiniBoss = obj.IsMiniBoss;
    // A boolean is written only when it is true, so false and absent read back the same way.
    if (isMiniBoss)
    {
      ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isMiniBoss, writer);
    }
    bool isAltPath = obj.IsAltPath;
    if (isAltPath)
    {
      ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isAltPath, writer);
    }
    BonusProxy bonus = obj.Bonus;
    if (bonus != null)
    {
      ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) bonus, writer);
      ServerDataSerializer.Write(bonus, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    string description = obj.Description;
    if (description != null)
    {
      ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
      ProtoWriter.WriteString(description, writer);
    }
    string iconPers = obj.IconPers;
    if (iconPers != null)
    {
      ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
      ProtoWriter.WriteString(iconPers, writer);
    }
    ConditionProxy condition = obj.Condition;
    if (condition != null)
    {
      ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) condition, writer);
      ServerDataSerializer.Write(condition, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    // Each dictionary entry is written as its own field 30 sub-message, in the dictionary's
    // enumeration order. An empty dictionary writes nothing, the same as null.
    Dictionary<ServerData.MoneyType, int> openPrice = obj.OpenPrice;
    if (openPrice != null)
    {
      foreach (KeyValuePair<ServerData.MoneyType, int> kvp in openPrice)
      {
        ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
        // The key/value pair is a struct copy, so null is passed as the sub-item object instead of
        // an instance.
        SubItemToken token = ProtoWriter.StartSubItem((object) null, writer);
        // This overload writes the MoneyType key and the int value inside the entry's sub-message.
        ServerDataSerializer.Write(kvp, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    bool elfs = obj.Elfs;
    if (elfs)
    {
      ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(elfs, writer);
    }
    bool isCave = obj.IsCave;
    if (isCave)
    {
      ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isCave, writer);
    }
    string caveName = obj.CaveName;
    if (caveName != null)
    {
      ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
      ProtoWriter.WriteString(caveName, writer);
    }
    string caveDiff = obj.CaveDiff;
    if (caveDiff != null)
    {
      ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
      ProtoWriter.WriteString(caveDiff, writer);
    }
    Vector2Proxy caveGlobalCoord = obj.CaveGlobalCoord;
    if (caveGlobalCoord != null)
    {
      ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) caveGlobalCoord, writer);
      ServerDataSerializer.Write(caveGlobalCoord, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    Vector2Proxy caveLocationCoord = obj.CaveLocationCoord;
    // Field 36 is the last one, so returning here when the coordinate is null just skips it, with
    // the same effect as the if-blocks above.
    if (caveLocationCoord == null)
      return;
    ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
    // This token is closed by EndSubItem just below, which completes the final nested message
    // before the method returns.
    SubItemToken caveLocationCoordToken = ProtoWriter.StartSubItem((object) caveLocationCoord, writer);
    ServerDataSerializer.Write(caveLocationCoord, writer);
    ProtoWriter.EndSubItem(caveLocationCoordToken, writer);
  }
}
