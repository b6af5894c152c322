/*
 * Serializes the game's whole server-side content root into protobuf using protobuf-net's
 * low-level ProtoWriter API, with one hand-written Write routine per data type instead of runtime
 * reflection. The constructor fills a fixed table of every type the model handles, including the
 * nested enums and, for each dictionary, both the KeyValuePair type and its KeyValuePairSurrogate.
 * The root Write walks the root's members in one fixed order and writes them under field numbers
 * that rise in steps of ten. Each nested object is framed the same way: a field header,
 * StartSubItem, the Write overload for that element's type, then EndSubItem with the matching
 * token. That overload writes the element's own fields, so the same header, start, write and end
 * pattern repeats at every depth of the object graph.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Assets.Plugins.GameCode.Data;
using ServerData;
using ProtoBuf;


public sealed partial class ServerDataSerializer : TypeModel
{
    /// <summary>
    /// Filled once in the constructor and never reassigned. Generic types appear fully closed, such
    /// as KeyValuePair&lt;string, string&gt;, so each dictionary shape the root uses has its own
    /// entries.
    /// </summary>
    private readonly Type[] knownTypes;

    /// <summary>
    /// Only builds the type table. The Write routines are static and share no state with an
    /// instance, so creating the serializer has no other side effect.
    /// </summary>
    public ServerDataSerializer()
	{
		this.knownTypes = new Type[]
		{
typeof(Assets.Plugins.GameCode.Data.IntObjectProxy),
typeof(Assets.Plugins.GameCode.Data.StringObjectProxy),
typeof(Assets.Plugins.GameCode.Data.ServerDataData),
typeof(Assets.Plugins.GameCode.Data.AchievementProxy),
typeof(Assets.Plugins.GameCode.Data.BonusProxy),
typeof(Assets.Plugins.GameCode.Data.BotInfoProxy),
typeof(Assets.Plugins.GameCode.Data.BotLocationInfoProxy),
typeof(Assets.Plugins.GameCode.Data.ConditionProxy),
typeof(Assets.Plugins.GameCode.Data.DropElementProxy),
typeof(Assets.Plugins.GameCode.Data.ObjectProxy),
typeof(Assets.Plugins.GameCode.Data.ItemProxy),
typeof(ServerData.MoneyType),
typeof(ServerData.ServerColor),
typeof(Assets.Plugins.GameCode.Data.LocationProxy),
typeof(Assets.Plugins.GameCode.Data.PersDataProxy),
typeof(Assets.Plugins.GameCode.Data.RectProxy),
typeof(Assets.Plugins.GameCode.Data.SettingsProxy),
typeof(Assets.Plugins.GameCode.Data.ShopGoodProxy),
typeof(Assets.Plugins.GameCode.Data.SpellProxy),
typeof(Assets.Plugins.GameCode.Data.StorylineDialogProxy),
typeof(Assets.Plugins.GameCode.Data.Vector2Proxy),
typeof(Assets.Plugins.GameCode.Data.Vector3Proxy),
typeof(ServerData.BankItem),
typeof(ServerData.BattleParams),
typeof(Assets.Plugins.GameCode.Data.BotLevelProxy),
typeof(Assets.Plugins.GameCode.Data.ChestProxy),
typeof(ServerData.Fatality),
typeof(KeyValuePairSurrogate<string, ServerData.HintData>),
typeof(KeyValuePair<string, ServerData.HintData>),
typeof(ServerData.LevelData),
typeof(ServerData.Npc),
typeof(KeyValuePairSurrogate<string, string>),
typeof(KeyValuePair<string, string>),
typeof(KeyValuePairSurrogate<string, ServerData.Skill>),
typeof(KeyValuePair<string, ServerData.Skill>),
typeof(ServerData.Slot),
typeof(ServerData.Subtitle),
typeof(KeyValuePairSurrogate<string, Assets.Plugins.GameCode.Data.ObjectProxy>),
typeof(KeyValuePair<string, Assets.Plugins.GameCode.Data.ObjectProxy>),
typeof(MagicTypeE),
typeof(KeyValuePairSurrogate<ServerData.MoneyType, int>),
typeof(KeyValuePair<ServerData.MoneyType, int>),
typeof(ServerData.SkillInfo),
typeof(Assets.Plugins.GameCode.Data.ChestLocationInfoProxy),
typeof(ServerData.MobRespProb),
typeof(ServerData.DialogPhrase),
typeof(ServerData.HintData),
typeof(ServerData.Skill),
typeof(ServerData.Slot.TypeE),
typeof(ServerData.Skill.TypeE)
		};
	}
		
	
	/// <summary>
	/// Writes the whole content root as one protobuf message. Lists and dictionaries become
	/// repeated fields, one header per element, not packed. A null collection writes nothing, and
	/// so does an empty one, so after a round trip the reader cannot tell null from empty. The
	/// caller must pass a non-null instance, because instance.GetType() is called straight away.
	/// </summary>
	private static void Write(Assets.Plugins.GameCode.Data.ServerDataData instance, ProtoWriter writer)
	{
		// The check is for the exact type, not assignability. A subclass instance is rejected
		// through ThrowUnexpectedSubtype instead of being written with only the base members,
		// which would silently lose whatever the subclass adds.
		if (instance.GetType() != typeof(Assets.Plugins.GameCode.Data.ServerDataData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Plugins.GameCode.Data.ServerDataData), instance.GetType());
		}
		int version = instance.Version;
		// A Version of zero writes no bytes at all. For example, Version 3 writes the key for
		// field 1 as a varint, (1 << 3) | 0 = 8, followed by 3, so the two bytes are 08 03.
		if (version != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(version, writer);
		}
		// From here on, every member is a length-delimited field numbered 10, 20, up to 270, in
		// the order the code runs. Giving a new member a number between the existing ones keeps
		// the current numbers unchanged.
		List<Assets.Plugins.GameCode.Data.AchievementProxy> achievementsData = instance.AchievementsData;
		if (achievementsData != null)
		{
			// The List enumerator is a struct, and disposing it through using has no other effect.
			// If the list is changed while it is being written, MoveNext throws
			// InvalidOperationException, and the message is left partly written.
			using (List<Assets.Plugins.GameCode.Data.AchievementProxy>.Enumerator enumerator = achievementsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.AchievementProxy item = enumerator.Current;
					// The key for field 10 with wire type String is (10 << 3) | 2 = 82, which fits
					// in one varint byte. Keys for field numbers 16 and above need two bytes, so
					// from field 20 on every element header costs one extra byte.
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					// StartSubItem reserves the length prefix for the nested message, and the
					// token it returns must be passed to the matching EndSubItem. That call fills
					// in the length. Without it the nesting breaks and the rest of the stream
					// cannot be parsed.
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					// The compiler chooses the Write overload from the static type
					// AchievementProxy. That overload writes the element's own fields, which go
					// inside the length-delimited frame opened just above.
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		List<ServerData.BankItem> bankItems = instance.BankItems;
		if (bankItems != null)
		{
			using (List<ServerData.BankItem>.Enumerator enumerator = bankItems.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ServerData.BankItem item = enumerator.Current;
					// Each bank item is its own field-20 message. Reading the field back, element
					// by element, rebuilds the list in the same order as the source list.
					ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Unlike the lists, this is a single optional sub-message. It is written once, under field
		// 30, only when it is not null.
		ServerData.BattleParams battleMathParamsData = instance.BattleMathParamsData;
		if (battleMathParamsData != null)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(battleMathParamsData, writer);
			Write(battleMathParamsData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<Assets.Plugins.GameCode.Data.BonusProxy> bonusesData = instance.BonusesData;
		if (bonusesData != null)
		{
			using (List<Assets.Plugins.GameCode.Data.BonusProxy>.Enumerator enumerator = bonusesData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.BonusProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Boss levels and bot levels share the BotLevelProxy element type. Only their field
		// numbers tell them apart, 50 here and 60 below, so swapping either number would put one
		// list's contents into the other when read back.
		List<Assets.Plugins.GameCode.Data.BotLevelProxy> bossLevelsData = instance.BossLevelsData;
		if (bossLevelsData != null)
		{
			using (List<Assets.Plugins.GameCode.Data.BotLevelProxy>.Enumerator enumerator = bossLevelsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.BotLevelProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Uses the same framing as the boss levels above, under field 60.
		List<Assets.Plugins.GameCode.Data.BotLevelProxy> botLevelsData = instance.BotLevelsData;
		if (botLevelsData != null)
		{
			using (List<Assets.Plugins.GameCode.Data.BotLevelProxy>.Enumerator enumerator = botLevelsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.BotLevelProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(60, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Bot entries go under field 70, one message per element.
		List<Assets.Plugins.GameCode.Data.BotInfoProxy> bots = instance.Bots;
		if (bots != null)
		{
			using (List<Assets.Plugins.GameCode.Data.BotInfoProxy>.Enumerator enumerator = bots.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.BotInfoProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(70, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Chest entries go under field 80.
		List<Assets.Plugins.GameCode.Data.ChestProxy> chestsData = instance.ChestsData;
		if (chestsData != null)
		{
			using (List<Assets.Plugins.GameCode.Data.ChestProxy>.Enumerator enumerator = chestsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.ChestProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(80, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Colors are written as nested messages under field 90, not as packed integers, so each
		// color is handed to its own Write overload.
		List<ServerData.ServerColor> colorsData = instance.ColorsData;
		if (colorsData != null)
		{
			using (List<ServerData.ServerColor>.Enumerator enumerator = colorsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ServerData.ServerColor item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(90, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Conditions go under field 100, where the key for each element takes two varint bytes:
		// (100 << 3) | 2 = 802.
		List<Assets.Plugins.GameCode.Data.ConditionProxy> conditionsData = instance.ConditionsData;
		if (conditionsData != null)
		{
			using (List<Assets.Plugins.GameCode.Data.ConditionProxy>.Enumerator enumerator = conditionsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.ConditionProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Storyline dialogs go under field 110.
		List<Assets.Plugins.GameCode.Data.StorylineDialogProxy> storylineDialogsData = instance.StorylineDialogsData;
		if (storylineDialogsData != null)
		{
			using (List<Assets.Plugins.GameCode.Data.StorylineDialogProxy>.Enumerator enumerator = storylineDialogsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.StorylineDialogProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(110, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Fatalities go under field 120.
		List<ServerData.Fatality> fatalitiesData = instance.FatalitiesData;
		if (fatalitiesData != null)
		{
			using (List<ServerData.Fatality>.Enumerator enumerator = fatalitiesData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ServerData.Fatality item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(120, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// A dictionary is written as repeated entry messages, one per key/value pair, in the
		// dictionary's enumeration order. That order is not sorted by key, so two dictionaries
		// with equal contents can produce different bytes.
		Dictionary<string, ServerData.HintData> hintsData = instance.HintsData;
		if (hintsData != null)
		{
			using (Dictionary<string, ServerData.HintData>.Enumerator enumerator = hintsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, ServerData.HintData> item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(130, WireType.String, writer);
					// The entry is a KeyValuePair struct, not an object with identity, so null is
					// passed to StartSubItem in place of an instance. The length framing works the
					// same as for the list elements.
					SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					// Resolves to the KeyValuePair<string, HintData> overload, which writes the
					// key and the value inside the entry's frame.
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Items go under field 140.
		List<Assets.Plugins.GameCode.Data.ItemProxy> itemsData = instance.ItemsData;
		if (itemsData != null)
		{
			using (List<Assets.Plugins.GameCode.Data.ItemProxy>.Enumerator enumerator = itemsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.ItemProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(140, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Level data goes under field 150.
		List<ServerData.LevelData> levelsData = instance.LevelsData;
		if (levelsData != null)
		{
			using (List<ServerData.LevelData>.Enumerator enumerator = levelsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ServerData.LevelData item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(150, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Loading tips are plain strings, so no sub-item is opened. WriteString writes the
		// length-prefixed UTF-8 text directly after each field-160 header, whose key is (160 << 3)
		// | 2 = 1282.
		List<string> loadingTipsData = instance.LoadingTipsData;
		if (loadingTipsData != null)
		{
			using (List<string>.Enumerator enumerator = loadingTipsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(160, WireType.String, writer);
					ProtoWriter.WriteString(item, writer);
				}
			}
		}
		// Locations go under field 170.
		List<Assets.Plugins.GameCode.Data.LocationProxy> locationsData = instance.LocationsData;
		if (locationsData != null)
		{
			using (List<Assets.Plugins.GameCode.Data.LocationProxy>.Enumerator enumerator = locationsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.LocationProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(170, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Money types are written here as whole sub-messages. This is separate from the
		// KeyValuePair<MoneyType, int> entry in the type table.
		List<ServerData.MoneyType> moneyTypesData = instance.MoneyTypesData;
		if (moneyTypesData != null)
		{
			using (List<ServerData.MoneyType>.Enumerator enumerator = moneyTypesData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ServerData.MoneyType item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(180, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// NPCs go under field 190.
		List<ServerData.Npc> npcsData = instance.NpcsData;
		if (npcsData != null)
		{
			using (List<ServerData.Npc>.Enumerator enumerator = npcsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ServerData.Npc item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(190, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Character data entries go under field 200.
		List<Assets.Plugins.GameCode.Data.PersDataProxy> persDataData = instance.PersDataData;
		if (persDataData != null)
		{
			using (List<Assets.Plugins.GameCode.Data.PersDataProxy>.Enumerator enumerator = persDataData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.PersDataProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(200, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Phrases use the same entry-per-pair layout as the hints above, under field 210. The
		// Write overload for KeyValuePair<string, string> fills each entry.
		Dictionary<string, string> phrasesData = instance.PhrasesData;
		if (phrasesData != null)
		{
			using (Dictionary<string, string>.Enumerator enumerator = phrasesData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, string> item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(210, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Settings form the second single optional sub-message, under field 220, and like field 30
		// it is skipped when null.
		Assets.Plugins.GameCode.Data.SettingsProxy settingsData = instance.SettingsData;
		if (settingsData != null)
		{
			ProtoWriter.WriteFieldHeader(220, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(settingsData, writer);
			Write(settingsData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Skills form the third dictionary, under field 230, written in enumeration order with a
		// null instance passed for each pair.
		Dictionary<string, ServerData.Skill> skillsData = instance.SkillsData;
		if (skillsData != null)
		{
			using (Dictionary<string, ServerData.Skill>.Enumerator enumerator = skillsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, ServerData.Skill> item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(230, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Slots go under field 240.
		List<ServerData.Slot> slotsData = instance.SlotsData;
		if (slotsData != null)
		{
			using (List<ServerData.Slot>.Enumerator enumerator = slotsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ServerData.Slot item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(240, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Spells go under field 250.
		List<Assets.Plugins.GameCode.Data.SpellProxy> spellsData = instance.SpellsData;
		if (spellsData != null)
		{
			using (List<Assets.Plugins.GameCode.Data.SpellProxy>.Enumerator enumerator = spellsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.SpellProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(250, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Shop goods go under field 260.
		List<Assets.Plugins.GameCode.Data.ShopGoodProxy> shopGoodsData = instance.ShopGoodsData;
		if (shopGoodsData != null)
		{
			using (List<Assets.Plugins.GameCode.Data.ShopGoodProxy>.Enumerator enumerator = shopGoodsData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.ShopGoodProxy item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(260, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Subtitles are the last member written, under field 270, whose key is (270 << 3) | 2 =
		// 2162. Nothing follows them, so the root message ends when this loop finishes.
		List<ServerData.Subtitle> subtitlesData = instance.SubtitlesData;
		if (subtitlesData != null)
		{
			using (List<ServerData.Subtitle>.Enumerator enumerator = subtitlesData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ServerData.Subtitle item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(270, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}
}
