/*
 * Reads a location record from a protobuf stream and writes a character record to one, both by
 * hand-coded field-number switches. Read pulls one field header after another, creates the target
 * object the first time any field arrives, and hands nested messages to Read overloads between
 * StartSubItem and EndSubItem calls. Repeated fields are appended to whatever the object already
 * holds, so reading into an existing object merges rather than replaces. Write emits fields in
 * ascending field-number order and skips values equal to their default, so those produce no bytes.
 * The ProtoReader or ProtoWriter passed in is the only state the methods share, and every
 * StartSubItem must be closed by EndSubItem with its token.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ServerDataSerializer : TypeModel {
	/// <summary>
	/// Merges the fields of one message into value, which may be null, and returns either that
	/// object or a newly created one. The loop ends when ReadFieldHeader returns zero or less,
	/// which marks the end of the current message or sub-message. The return value is never null,
	/// even for an empty message.
	/// </summary>
	private static global::Assets.Plugins.GameCode.Data.LocationProxy Read(global::Assets.Plugins.GameCode.Data.LocationProxy value, ProtoReader source)
	{
		int fieldNumber;
		// Every field number gets the same null guard before its assignment, because any field may
		// be the first one on the wire and there is no object to write to until then.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					// NoteObject registers the new instance with the reader as soon as it is
					// created and before its fields are filled in.
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				// Scalar fields overwrite the current value, so the last occurrence wins. If field
				// 1 arrives twice, first with 5 and then with 7, Id ends up as 7.
				value.Id = source.ReadInt32();
				break;
			case 2:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.MapId = source.ReadInt32();
				break;
			case 3:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.MapModel = source.ReadInt32();
				break;
			case 4:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					string read = source.ReadString();
					// A string is stored only when ReadString returns non-null. Otherwise the
					// Title already on the object is left unchanged.
					if (read != (object)null) {
						__typed_value.Title = read;
					}
				}
				break;
			case 5:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					// Bots is a repeated field in which each element is its own length-delimited
					// sub-message. The current array is captured so that the new elements can be
					// appended after it.
					global::Assets.Plugins.GameCode.Data.BotLocationInfoProxy[] old = __typed_value.Bots;
					List<global::Assets.Plugins.GameCode.Data.BotLocationInfoProxy> list = new List<global::Assets.Plugins.GameCode.Data.BotLocationInfoProxy>();
					// The current field number is saved so that TryReadFieldHeader consumes the
					// next header only if it is another Bots element. A header for any other field
					// stays in place for the outer loop.
					int fieldNumber2 = source.FieldNumber;
					do {
						SubItemToken itemToken = ProtoReader.StartSubItem(source);
						// Passing default instead of an existing element makes the
						// BotLocationInfoProxy overload build a fresh object for each element.
						global::Assets.Plugins.GameCode.Data.BotLocationInfoProxy item = Read(default(global::Assets.Plugins.GameCode.Data.BotLocationInfoProxy), source);
						// EndSubItem takes back the token from StartSubItem and returns the reader
						// to the enclosing message's scope, so the two calls must stay paired
						// around each element.
						ProtoReader.EndSubItem(itemToken, source);
						list.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber2));
					global::Assets.Plugins.GameCode.Data.BotLocationInfoProxy[] array = old;
					// The number of existing elements is zero when Bots was null, so a null array
					// is handled the same as an empty one.
					int num = ((array != null) ? array.Length : 0);
					// The new array holds the old elements followed by the new ones. With two
					// existing bots and three read, it has length 5: the old ones sit at indexes 0
					// and 1 and the new ones at 2 to 4. If field 5 shows up again later in the
					// message, that run is appended in the same way.
					global::Assets.Plugins.GameCode.Data.BotLocationInfoProxy[] read = new global::Assets.Plugins.GameCode.Data.BotLocationInfoProxy[num + list.Count];
					if (num != 0) {
						// The copy is skipped when there is nothing to copy, which also avoids
						// calling CopyTo on a null array.
						old.CopyTo(read, 0);
					}
					list.CopyTo(read, num);
					// read was just allocated, so this check always passes and Bots is always
					// replaced by the merged array.
					if (read != (object)null) {
						__typed_value.Bots = read;
					}
				}
				break;
			case 6:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					// Chests works exactly like Bots: each run of field 6 elements is read as
					// sub-messages and appended after the current array.
					global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy[] old = __typed_value.Chests;
					List<global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy> list = new List<global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy>();
					int fieldNumber2 = source.FieldNumber;
					do {
						SubItemToken itemToken = ProtoReader.StartSubItem(source);
						global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy item = Read(default(global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy), source);
						ProtoReader.EndSubItem(itemToken, source);
						list.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber2));
					global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy[] array = old;
					int num = ((array != null) ? array.Length : 0);
					global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy[] read = new global::Assets.Plugins.GameCode.Data.ChestLocationInfoProxy[num + list.Count];
					if (num != 0) {
						old.CopyTo(read, 0);
					}
					list.CopyTo(read, num);
					if (read != (object)null) {
						__typed_value.Chests = read;
					}
				}
				break;
			case 7:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					// The current coordinate object is passed into the Vector2Proxy overload so
					// that the nested read can merge into it. The property is reassigned only if
					// that overload returns non-null.
					global::Assets.Plugins.GameCode.Data.Vector2Proxy old = value.IconMobsCoord;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Assets.Plugins.GameCode.Data.Vector2Proxy read = Read(old, source);
					ProtoReader.EndSubItem(token, source);
					if (read != (object)null) {
						__typed_value.IconMobsCoord = read;
					}
				}
				break;
			case 8:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					// IconZachistkaCoord uses the same merge-into-existing pattern as the other
					// coordinate fields.
					global::Assets.Plugins.GameCode.Data.Vector2Proxy old = value.IconZachistkaCoord;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Assets.Plugins.GameCode.Data.Vector2Proxy read = Read(old, source);
					ProtoReader.EndSubItem(token, source);
					if (read != (object)null) {
						__typed_value.IconZachistkaCoord = read;
					}
				}
				break;
			case 9:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					global::Assets.Plugins.GameCode.Data.Vector2Proxy old = value.IconMoneyCoord;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Assets.Plugins.GameCode.Data.Vector2Proxy read = Read(old, source);
					ProtoReader.EndSubItem(token, source);
					if (read != (object)null) {
						__typed_value.IconMoneyCoord = read;
					}
				}
				break;
			case 10:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					global::Assets.Plugins.GameCode.Data.Vector2Proxy old = value.IconChestCoord;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Assets.Plugins.GameCode.Data.Vector2Proxy read = Read(old, source);
					ProtoReader.EndSubItem(token, source);
					if (read != (object)null) {
						__typed_value.IconChestCoord = read;
					}
				}
				break;
			case 11:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				// The respawn, population and money settings from field 11 to field 21 are plain
				// varint integers, and each one overwrites the previous value.
				value.RespawnPeriodSeconds = source.ReadInt32();
				break;
			case 12:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.RespawnProbability = source.ReadInt32();
				break;
			case 13:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.RespawnMax = source.ReadInt32();
				break;
			case 14:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.RespawnKill = source.ReadInt32();
				break;
			case 15:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.RespawnKillPeriodSeconds = source.ReadInt32();
				break;
			case 16:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.PopulationPeriodSeconds = source.ReadInt32();
				break;
			case 17:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.PopulationPointsUp = source.ReadInt32();
				break;
			case 18:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.PopulationMax = source.ReadInt32();
				break;
			case 19:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.MoneyMax = source.ReadInt32();
				break;
			case 20:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.MoneyPeriod = source.ReadInt32();
				break;
			case 21:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.MoneyPerPerson = source.ReadInt32();
				break;
			case 22:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					// OpenAfter is itself a LocationProxy, so this case calls this same method
					// recursively inside a sub-message, merging into any location that is already
					// attached.
					global::Assets.Plugins.GameCode.Data.LocationProxy old = value.OpenAfter;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Assets.Plugins.GameCode.Data.LocationProxy read = Read(old, source);
					ProtoReader.EndSubItem(token, source);
					if (read != (object)null) {
						__typed_value.OpenAfter = read;
					}
				}
				break;
			case 23:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					// OpenAfterAlt recurses in the same way as OpenAfter, and its sub-message
					// scope is opened and closed around the nested call.
					global::Assets.Plugins.GameCode.Data.LocationProxy old = value.OpenAfterAlt;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Assets.Plugins.GameCode.Data.LocationProxy read = Read(old, source);
					ProtoReader.EndSubItem(token, source);
					if (read != (object)null) {
						__typed_value.OpenAfterAlt = read;
					}
				}
				break;
			case 24:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				// Boolean fields are read as varints through ReadBoolean, and later occurrences
				// overwrite earlier ones.
				value.IsMiniBoss = source.ReadBoolean();
				break;
			case 25:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.IsAltPath = source.ReadBoolean();
				break;
			case 26:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					global::Assets.Plugins.GameCode.Data.BonusProxy old = value.Bonus;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Bonus merges into the existing BonusProxy through its own Read overload.
					global::Assets.Plugins.GameCode.Data.BonusProxy read = Read(old, source);
					ProtoReader.EndSubItem(token, source);
					if (read != (object)null) {
						__typed_value.Bonus = read;
					}
				}
				break;
			case 27:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					string read = source.ReadString();
					if (read != (object)null) {
						__typed_value.Description = read;
					}
				}
				break;
			case 28:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					string read = source.ReadString();
					if (read != (object)null) {
						__typed_value.IconPers = read;
					}
				}
				break;
			case 29:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					global::Assets.Plugins.GameCode.Data.ConditionProxy old = value.Condition;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Condition merges into the existing ConditionProxy through its own Read
					// overload.
					global::Assets.Plugins.GameCode.Data.ConditionProxy read = Read(old, source);
					ProtoReader.EndSubItem(token, source);
					if (read != (object)null) {
						__typed_value.Condition = read;
					}
				}
				break;
			case 30:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					// OpenPrice is a map field in which each entry arrives as a sub-message
					// holding one key/value pair. dictionary keeps the original reference so the
					// code can tell afterwards whether a new dictionary was created.
					Dictionary<global::ServerData.MoneyType, int> old = __typed_value.OpenPrice;
					Dictionary<global::ServerData.MoneyType, int> dictionary = old;
					if (old == null) {
						// A new dictionary is created only when the property was null. An existing
						// dictionary is filled in place.
						old = new Dictionary<global::ServerData.MoneyType, int>();
					}
					int fieldNumber3 = source.FieldNumber;
					do {
						SubItemToken pairToken = ProtoReader.StartSubItem(source);
						// Each pair is read from its own sub-message and then added through
						// ICollection.Add. On a Dictionary this throws if the key is already
						// present, whether the key came from the stream earlier or was already in
						// the existing dictionary.
						KeyValuePair<global::ServerData.MoneyType, int> pair = Read(default(KeyValuePair<global::ServerData.MoneyType, int>), source);
						ProtoReader.EndSubItem(pairToken, source);
						((ICollection<KeyValuePair<global::ServerData.MoneyType, int>>)old).Add(pair);
					} while (source.TryReadFieldHeader(fieldNumber3));
					// val2 is null when the pairs went into the dictionary the object already had,
					// so no reassignment is needed. It holds the new dictionary only when
					// OpenPrice was null before.
					Dictionary<global::ServerData.MoneyType, int> val2 = ((dictionary == old) ? null : old);
					if (val2 != (object)null) {
						__typed_value.OpenPrice = val2;
					}
				}
				break;
			case 31:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				// Elfs and IsCave are booleans read the same way as IsMiniBoss.
				value.Elfs = source.ReadBoolean();
				break;
			case 32:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				value.IsCave = source.ReadBoolean();
				break;
			case 33:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					string read = source.ReadString();
					if (read != (object)null) {
						// CaveName and CaveDiff follow the same rule as Title and are stored only
						// when the string read is non-null.
						__typed_value.CaveName = read;
					}
				}
				break;
			case 34:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					string read = source.ReadString();
					if (read != (object)null) {
						__typed_value.CaveDiff = read;
					}
				}
				break;
			case 35:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					global::Assets.Plugins.GameCode.Data.Vector2Proxy old = value.CaveGlobalCoord;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// CaveGlobalCoord and CaveLocationCoord merge into their existing Vector2Proxy
					// values like the icon coordinates do.
					global::Assets.Plugins.GameCode.Data.Vector2Proxy read = Read(old, source);
					ProtoReader.EndSubItem(token, source);
					if (read != (object)null) {
						__typed_value.CaveGlobalCoord = read;
					}
				}
				break;
			case 36:
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				{
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = value;
					global::Assets.Plugins.GameCode.Data.Vector2Proxy old = value.CaveLocationCoord;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Assets.Plugins.GameCode.Data.Vector2Proxy read = Read(old, source);
					ProtoReader.EndSubItem(token, source);
					if (read != (object)null) {
						__typed_value.CaveLocationCoord = read;
					}
				}
				break;
			default:
				// An unknown field number still causes the object to be created, so a message with
				// only unrecognised fields returns an empty instance instead of null.
				if (value == (object)null) {
					global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
					ProtoReader.NoteObject(__typed_value, source);
					value = __typed_value;
				}
				// SkipField consumes the unknown field according to its wire type, so that parsing
				// can carry on with the next header.
				source.SkipField();
				break;
			}
		}
		// This guard covers a message with no fields at all: the loop never runs, and a fresh
		// instance is created and registered here.
		if (value == (object)null) {
			global::Assets.Plugins.GameCode.Data.LocationProxy __typed_value = new global::Assets.Plugins.GameCode.Data.LocationProxy();
			ProtoReader.NoteObject(__typed_value, source);
			value = __typed_value;
		}
		return value;
	}
	/// <summary>
	/// Writes a PersDataProxy field by field, with field numbers in ascending order. Each nested
	/// message is framed by a StartSubItem and EndSubItem pair around a call to the matching Write
	/// overload.
	/// </summary>
	private static void Write(global::Assets.Plugins.GameCode.Data.PersDataProxy obj, ProtoWriter dest)
	{
		// Only the exact PersDataProxy type is accepted. A derived runtime type raises an
		// exception instead of being written with only the base fields.
		if (obj.GetType() != typeof(global::Assets.Plugins.GameCode.Data.PersDataProxy)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Plugins.GameCode.Data.PersDataProxy), obj.GetType());
		}
		int num = obj.Id;
		// An integer is written only when it is non-zero, so Id 0 produces no bytes and Id 42
		// produces a varint header for field 1 followed by the value.
		if (num != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		string title = obj.Title;
		// Strings are skipped only when null. Any non-null string, including an empty one, gets a
		// length-delimited field.
		if (title != (object)null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(title, dest);
		}
		string description = obj.Description;
		if (description != (object)null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(description, dest);
		}
		string feature = obj.Feature;
		if (feature != (object)null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(feature, dest);
		}
		int @class = obj.Class;
		// Class and Sex follow the same rule as Id: fields 5 and 6 are omitted when the value is
		// 0.
		if (@class != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(@class, dest);
		}
		int sex = obj.Sex;
		if (sex != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(sex, dest);
		}
		string cloth = obj.Cloth;
		if (cloth != (object)null) {
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(cloth, dest);
		}
		Dictionary<global::ServerData.MoneyType, int> money = obj.Money;
		// Each Money entry is written as a separate field 8 sub-message built by the KeyValuePair
		// Write overload. The order of the entries follows the dictionary's enumeration order.
		if (money != null) {
			using (Dictionary<global::ServerData.MoneyType, int>.Enumerator enumerator = money.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					KeyValuePair<global::ServerData.MoneyType, int> current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
					// No instance is passed to StartSubItem here, because the entry is a
					// KeyValuePair struct and not an object reference.
					SubItemToken token = ProtoWriter.StartSubItem(null, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		global::ServerData.SkillInfo[] skills = obj.Skills;
		if (skills != null) {
			foreach (global::ServerData.SkillInfo val in skills) {
				// Null entries in Skills are left out. An array of three with a null in the middle
				// writes only two field 9 sub-messages, so the written data holds two skills, not
				// three.
				if (!(val == (object)null)) {
					ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
					SubItemToken token2 = ProtoWriter.StartSubItem(val, dest);
					Write(val, dest);
					ProtoWriter.EndSubItem(token2, dest);
				}
			}
		}
		string selectSet = obj.SelectSet;
		// SelectSet is omitted both when it is null and when it equals "1". So "1" and null both
		// write nothing, while "2" writes field 10.
		if (selectSet != null && !(selectSet == "1")) {
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			ProtoWriter.WriteString(selectSet, dest);
		}
		string selectWeapon = obj.SelectWeapon;
		// SelectWeapon uses the same rule: null and "1" are both omitted from field 11.
		if (selectWeapon != null && !(selectWeapon == "1")) {
			ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
			ProtoWriter.WriteString(selectWeapon, dest);
		}
		string selectHair = obj.SelectHair;
		// SelectHair has no special default string and is written whenever it is non-null.
		if (selectHair != (object)null) {
			ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
			ProtoWriter.WriteString(selectHair, dest);
		}
		global::Assets.Plugins.GameCode.Data.SpellProxy startSpell = obj.StartSpell;
		if (startSpell != (object)null) {
			ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
			// The spell object is passed to StartSubItem together with its token, and EndSubItem
			// closes that same scope after the SpellProxy overload has written its fields.
			SubItemToken token3 = ProtoWriter.StartSubItem(startSpell, dest);
			Write(startSpell, dest);
			ProtoWriter.EndSubItem(token3, dest);
		}
		global::Assets.Plugins.GameCode.Data.ItemProxy bonus = obj.Bonus;
		// Bonus here is an ItemProxy, written as the field 15 sub-message through the ItemProxy
		// overload.
		if (bonus != (object)null) {
			ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
			SubItemToken token4 = ProtoWriter.StartSubItem(bonus, dest);
			Write(bonus, dest);
			ProtoWriter.EndSubItem(token4, dest);
		}
		int skillsPoints = obj.SkillsPoints;
		// SkillsPoints is the last field written, and it is omitted when it is 0 like the other
		// integers.
		if (skillsPoints != 0) {
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skillsPoints, dest);
		}
	}
}
