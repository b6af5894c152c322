using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Assets.Plugins.GameCode.Data;
using ServerData;
using ProtoBuf;


public sealed partial class ServerDataSerializer : TypeModel
{
    /// <summary>
    /// Holds the types this model can serialize. The constructor fills it in a fixed order, and
    /// keyed lookups may depend on a type's position, so appending is safer than inserting or
    /// reordering entries.
    /// </summary>
    private readonly Type[] knownTypes;

    public ServerDataSerializer()
	{
		// Each KeyValuePair type is listed together with its KeyValuePairSurrogate, because
		// dictionary entries are written as their own sub-messages rather than as plain fields.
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
	/// caller must pass a non-null instance, because a.GetType() is called straight away.
	/// </summary>
	private static void Write(Assets.Plugins.GameCode.Data.ServerDataData a, ProtoWriter b)
	{
		// Only the exact type is accepted. A derived instance could carry fields this writer knows
		// nothing of, so it is rejected instead of being written incompletely.
		if (a.GetType() != typeof(Assets.Plugins.GameCode.Data.ServerDataData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Plugins.GameCode.Data.ServerDataData), a.GetType());
		}
		// Fields are written in ascending field-number order (1, 10, 20 ... 270), and each number
		// must match the one the client reader expects for the same member. Changing a number or
		// wire type breaks loading of data written by the other side.
		int version = a.Version;
		// Zero is the proto default and is left out to save bytes. A reader sees a missing field 1
		// as version 0, so the two cases cannot be told apart.
		if (version != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(version, b);
		}
		List<Assets.Plugins.GameCode.Data.AchievementProxy> achievementsData = a.AchievementsData;
		if (achievementsData != null)
		{
			List<Assets.Plugins.GameCode.Data.AchievementProxy> list = achievementsData;
			using (List<Assets.Plugins.GameCode.Data.AchievementProxy>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Assets.Plugins.GameCode.Data.AchievementProxy item = enumerator.Current;
					// Every sub-message uses the String wire type, which is length-delimited.
					// StartSubItem reserves the length prefix, and EndSubItem goes back and fills
					// it in, so each StartSubItem must be paired with exactly one EndSubItem even
					// when Write throws partway through.
					ProtoWriter.WriteFieldHeader(10, WireType.String, b);
					SubItemToken value = ProtoWriter.StartSubItem(item, b);
					// A null element in the list reaches the nested Write, which checks the exact
					// type with GetType() first, so a null entry fails instead of being skipped.
					Write(item, b);
					ProtoWriter.EndSubItem(value, b);
				}
			}
		}
		List<ServerData.BankItem> bankItems = a.BankItems;
		if (bankItems != null)
		{
			List<ServerData.BankItem> list2 = bankItems;
			using (List<ServerData.BankItem>.Enumerator enumerator2 = list2.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					ServerData.BankItem item2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(20, WireType.String, b);
					SubItemToken value2 = ProtoWriter.StartSubItem(item2, b);
					Write(item2, b);
					ProtoWriter.EndSubItem(value2, b);
				}
			}
		}
		ServerData.BattleParams battleMathParamsData = a.BattleMathParamsData;
		// The single nested objects (field 30 here, and settings at field 220) are left out
		// completely when null. The reader then keeps whatever default its constructor sets up.
		if (battleMathParamsData != null)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.String, b);
			SubItemToken value3 = ProtoWriter.StartSubItem(battleMathParamsData, b);
			Write(battleMathParamsData, b);
			ProtoWriter.EndSubItem(value3, b);
		}
		List<Assets.Plugins.GameCode.Data.BonusProxy> bonusesData = a.BonusesData;
		if (bonusesData != null)
		{
			List<Assets.Plugins.GameCode.Data.BonusProxy> list3 = bonusesData;
			using (List<Assets.Plugins.GameCode.Data.BonusProxy>.Enumerator enumerator3 = list3.GetEnumerator())
			{
				while (enumerator3.MoveNext())
				{
					Assets.Plugins.GameCode.Data.BonusProxy item3 = enumerator3.Current;
					ProtoWriter.WriteFieldHeader(40, WireType.String, b);
					SubItemToken value4 = ProtoWriter.StartSubItem(item3, b);
					Write(item3, b);
					ProtoWriter.EndSubItem(value4, b);
				}
			}
		}
		// Boss levels and bot levels share the BotLevelProxy type but go to separate fields, 50
		// and 60. The field number alone keeps the two lists apart on the wire.
		List<Assets.Plugins.GameCode.Data.BotLevelProxy> bossLevelsData = a.BossLevelsData;
		if (bossLevelsData != null)
		{
			List<Assets.Plugins.GameCode.Data.BotLevelProxy> list4 = bossLevelsData;
			using (List<Assets.Plugins.GameCode.Data.BotLevelProxy>.Enumerator enumerator4 = list4.GetEnumerator())
			{
				while (enumerator4.MoveNext())
				{
					Assets.Plugins.GameCode.Data.BotLevelProxy item4 = enumerator4.Current;
					ProtoWriter.WriteFieldHeader(50, WireType.String, b);
					SubItemToken value5 = ProtoWriter.StartSubItem(item4, b);
					Write(item4, b);
					ProtoWriter.EndSubItem(value5, b);
				}
			}
		}
		List<Assets.Plugins.GameCode.Data.BotLevelProxy> botLevelsData = a.BotLevelsData;
		if (botLevelsData != null)
		{
			List<Assets.Plugins.GameCode.Data.BotLevelProxy> list5 = botLevelsData;
			using (List<Assets.Plugins.GameCode.Data.BotLevelProxy>.Enumerator enumerator5 = list5.GetEnumerator())
			{
				while (enumerator5.MoveNext())
				{
					Assets.Plugins.GameCode.Data.BotLevelProxy item5 = enumerator5.Current;
					ProtoWriter.WriteFieldHeader(60, WireType.String, b);
					SubItemToken value6 = ProtoWriter.StartSubItem(item5, b);
					Write(item5, b);
					ProtoWriter.EndSubItem(value6, b);
				}
			}
		}
		List<Assets.Plugins.GameCode.Data.BotInfoProxy> bots = a.Bots;
		if (bots != null)
		{
			List<Assets.Plugins.GameCode.Data.BotInfoProxy> list6 = bots;
			using (List<Assets.Plugins.GameCode.Data.BotInfoProxy>.Enumerator enumerator6 = list6.GetEnumerator())
			{
				while (enumerator6.MoveNext())
				{
					Assets.Plugins.GameCode.Data.BotInfoProxy item6 = enumerator6.Current;
					ProtoWriter.WriteFieldHeader(70, WireType.String, b);
					SubItemToken value7 = ProtoWriter.StartSubItem(item6, b);
					Write(item6, b);
					ProtoWriter.EndSubItem(value7, b);
				}
			}
		}
		List<Assets.Plugins.GameCode.Data.ChestProxy> chestsData = a.ChestsData;
		if (chestsData != null)
		{
			List<Assets.Plugins.GameCode.Data.ChestProxy> list7 = chestsData;
			using (List<Assets.Plugins.GameCode.Data.ChestProxy>.Enumerator enumerator7 = list7.GetEnumerator())
			{
				while (enumerator7.MoveNext())
				{
					Assets.Plugins.GameCode.Data.ChestProxy item7 = enumerator7.Current;
					ProtoWriter.WriteFieldHeader(80, WireType.String, b);
					SubItemToken value8 = ProtoWriter.StartSubItem(item7, b);
					Write(item7, b);
					ProtoWriter.EndSubItem(value8, b);
				}
			}
		}
		List<ServerData.ServerColor> colorsData = a.ColorsData;
		if (colorsData != null)
		{
			List<ServerData.ServerColor> list8 = colorsData;
			using (List<ServerData.ServerColor>.Enumerator enumerator8 = list8.GetEnumerator())
			{
				while (enumerator8.MoveNext())
				{
					ServerData.ServerColor item8 = enumerator8.Current;
					ProtoWriter.WriteFieldHeader(90, WireType.String, b);
					SubItemToken value9 = ProtoWriter.StartSubItem(item8, b);
					Write(item8, b);
					ProtoWriter.EndSubItem(value9, b);
				}
			}
		}
		List<Assets.Plugins.GameCode.Data.ConditionProxy> conditionsData = a.ConditionsData;
		if (conditionsData != null)
		{
			List<Assets.Plugins.GameCode.Data.ConditionProxy> list9 = conditionsData;
			using (List<Assets.Plugins.GameCode.Data.ConditionProxy>.Enumerator enumerator9 = list9.GetEnumerator())
			{
				while (enumerator9.MoveNext())
				{
					Assets.Plugins.GameCode.Data.ConditionProxy item9 = enumerator9.Current;
					ProtoWriter.WriteFieldHeader(100, WireType.String, b);
					SubItemToken value10 = ProtoWriter.StartSubItem(item9, b);
					Write(item9, b);
					ProtoWriter.EndSubItem(value10, b);
				}
			}
		}
		List<Assets.Plugins.GameCode.Data.StorylineDialogProxy> storylineDialogsData = a.StorylineDialogsData;
		if (storylineDialogsData != null)
		{
			List<Assets.Plugins.GameCode.Data.StorylineDialogProxy> list10 = storylineDialogsData;
			using (List<Assets.Plugins.GameCode.Data.StorylineDialogProxy>.Enumerator enumerator10 = list10.GetEnumerator())
			{
				while (enumerator10.MoveNext())
				{
					Assets.Plugins.GameCode.Data.StorylineDialogProxy item10 = enumerator10.Current;
					ProtoWriter.WriteFieldHeader(110, WireType.String, b);
					SubItemToken value11 = ProtoWriter.StartSubItem(item10, b);
					Write(item10, b);
					ProtoWriter.EndSubItem(value11, b);
				}
			}
		}
		List<ServerData.Fatality> fatalitiesData = a.FatalitiesData;
		if (fatalitiesData != null)
		{
			List<ServerData.Fatality> list11 = fatalitiesData;
			using (List<ServerData.Fatality>.Enumerator enumerator11 = list11.GetEnumerator())
			{
				while (enumerator11.MoveNext())
				{
					ServerData.Fatality item11 = enumerator11.Current;
					ProtoWriter.WriteFieldHeader(120, WireType.String, b);
					SubItemToken value12 = ProtoWriter.StartSubItem(item11, b);
					Write(item11, b);
					ProtoWriter.EndSubItem(value12, b);
				}
			}
		}
		// The order of dictionary entries follows Dictionary enumeration, which is not a defined
		// order, so the bytes may differ between runs with the same content. Keys are unique, so
		// the reader does not need to resolve duplicates.
		Dictionary<string, ServerData.HintData> hintsData = a.HintsData;
		if (hintsData != null)
		{
			Dictionary<string, ServerData.HintData> dictionary = hintsData;
			using (Dictionary<string, ServerData.HintData>.Enumerator enumerator12 = dictionary.GetEnumerator())
			{
				while (enumerator12.MoveNext())
				{
					KeyValuePair<string, ServerData.HintData> item12 = enumerator12.Current;
					ProtoWriter.WriteFieldHeader(130, WireType.String, b);
					// Passing null to StartSubItem skips the reference-tracking check that object
					// items get. This fits here because the dictionary entry is a KeyValuePair
					// value copied out of the enumerator, so it has no stable object identity.
					SubItemToken value13 = ProtoWriter.StartSubItem(null, b);
					Write(item12, b);
					ProtoWriter.EndSubItem(value13, b);
				}
			}
		}
		List<Assets.Plugins.GameCode.Data.ItemProxy> itemsData = a.ItemsData;
		if (itemsData != null)
		{
			List<Assets.Plugins.GameCode.Data.ItemProxy> list12 = itemsData;
			using (List<Assets.Plugins.GameCode.Data.ItemProxy>.Enumerator enumerator13 = list12.GetEnumerator())
			{
				while (enumerator13.MoveNext())
				{
					Assets.Plugins.GameCode.Data.ItemProxy item13 = enumerator13.Current;
					ProtoWriter.WriteFieldHeader(140, WireType.String, b);
					SubItemToken value14 = ProtoWriter.StartSubItem(item13, b);
					Write(item13, b);
					ProtoWriter.EndSubItem(value14, b);
				}
			}
		}
		List<ServerData.LevelData> levelsData = a.LevelsData;
		if (levelsData != null)
		{
			List<ServerData.LevelData> list13 = levelsData;
			using (List<ServerData.LevelData>.Enumerator enumerator14 = list13.GetEnumerator())
			{
				while (enumerator14.MoveNext())
				{
					ServerData.LevelData item14 = enumerator14.Current;
					ProtoWriter.WriteFieldHeader(150, WireType.String, b);
					SubItemToken value15 = ProtoWriter.StartSubItem(item14, b);
					Write(item14, b);
					ProtoWriter.EndSubItem(value15, b);
				}
			}
		}
		// Strings are written directly under field 160 with no sub-message around them. A null
		// entry is passed to WriteString unchanged.
		List<string> loadingTipsData = a.LoadingTipsData;
		if (loadingTipsData != null)
		{
			List<string> list14 = loadingTipsData;
			using (List<string>.Enumerator enumerator15 = list14.GetEnumerator())
			{
				while (enumerator15.MoveNext())
				{
					string item15 = enumerator15.Current;
					ProtoWriter.WriteFieldHeader(160, WireType.String, b);
					ProtoWriter.WriteString(item15, b);
				}
			}
		}
		List<Assets.Plugins.GameCode.Data.LocationProxy> locationsData = a.LocationsData;
		if (locationsData != null)
		{
			List<Assets.Plugins.GameCode.Data.LocationProxy> list15 = locationsData;
			using (List<Assets.Plugins.GameCode.Data.LocationProxy>.Enumerator enumerator16 = list15.GetEnumerator())
			{
				while (enumerator16.MoveNext())
				{
					Assets.Plugins.GameCode.Data.LocationProxy item16 = enumerator16.Current;
					ProtoWriter.WriteFieldHeader(170, WireType.String, b);
					SubItemToken value16 = ProtoWriter.StartSubItem(item16, b);
					Write(item16, b);
					ProtoWriter.EndSubItem(value16, b);
				}
			}
		}
		// MoneyType is written as a nested message, not as a varint enum, so it is a class or
		// struct with its own Write overload.
		List<ServerData.MoneyType> moneyTypesData = a.MoneyTypesData;
		if (moneyTypesData != null)
		{
			List<ServerData.MoneyType> list16 = moneyTypesData;
			using (List<ServerData.MoneyType>.Enumerator enumerator17 = list16.GetEnumerator())
			{
				while (enumerator17.MoveNext())
				{
					ServerData.MoneyType item17 = enumerator17.Current;
					ProtoWriter.WriteFieldHeader(180, WireType.String, b);
					SubItemToken value17 = ProtoWriter.StartSubItem(item17, b);
					Write(item17, b);
					ProtoWriter.EndSubItem(value17, b);
				}
			}
		}
		List<ServerData.Npc> npcsData = a.NpcsData;
		if (npcsData != null)
		{
			List<ServerData.Npc> list17 = npcsData;
			using (List<ServerData.Npc>.Enumerator enumerator18 = list17.GetEnumerator())
			{
				while (enumerator18.MoveNext())
				{
					ServerData.Npc item18 = enumerator18.Current;
					ProtoWriter.WriteFieldHeader(190, WireType.String, b);
					SubItemToken value18 = ProtoWriter.StartSubItem(item18, b);
					Write(item18, b);
					ProtoWriter.EndSubItem(value18, b);
				}
			}
		}
		List<Assets.Plugins.GameCode.Data.PersDataProxy> persDataData = a.PersDataData;
		if (persDataData != null)
		{
			List<Assets.Plugins.GameCode.Data.PersDataProxy> list18 = persDataData;
			using (List<Assets.Plugins.GameCode.Data.PersDataProxy>.Enumerator enumerator19 = list18.GetEnumerator())
			{
				while (enumerator19.MoveNext())
				{
					Assets.Plugins.GameCode.Data.PersDataProxy item19 = enumerator19.Current;
					ProtoWriter.WriteFieldHeader(200, WireType.String, b);
					SubItemToken value19 = ProtoWriter.StartSubItem(item19, b);
					Write(item19, b);
					ProtoWriter.EndSubItem(value19, b);
				}
			}
		}
		// Phrases follow the same entry-per-pair layout as hints at field 130 and skills at field
		// 230. Each pair is one length-delimited entry written by the KeyValuePair overload.
		Dictionary<string, string> phrasesData = a.PhrasesData;
		if (phrasesData != null)
		{
			Dictionary<string, string> dictionary2 = phrasesData;
			using (Dictionary<string, string>.Enumerator enumerator20 = dictionary2.GetEnumerator())
			{
				while (enumerator20.MoveNext())
				{
					KeyValuePair<string, string> item20 = enumerator20.Current;
					ProtoWriter.WriteFieldHeader(210, WireType.String, b);
					SubItemToken value20 = ProtoWriter.StartSubItem(null, b);
					Write(item20, b);
					ProtoWriter.EndSubItem(value20, b);
				}
			}
		}
		Assets.Plugins.GameCode.Data.SettingsProxy settingsData = a.SettingsData;
		if (settingsData != null)
		{
			ProtoWriter.WriteFieldHeader(220, WireType.String, b);
			SubItemToken value21 = ProtoWriter.StartSubItem(settingsData, b);
			Write(settingsData, b);
			ProtoWriter.EndSubItem(value21, b);
		}
		Dictionary<string, ServerData.Skill> skillsData = a.SkillsData;
		if (skillsData != null)
		{
			Dictionary<string, ServerData.Skill> dictionary3 = skillsData;
			using (Dictionary<string, ServerData.Skill>.Enumerator enumerator21 = dictionary3.GetEnumerator())
			{
				while (enumerator21.MoveNext())
				{
					KeyValuePair<string, ServerData.Skill> item21 = enumerator21.Current;
					ProtoWriter.WriteFieldHeader(230, WireType.String, b);
					SubItemToken value22 = ProtoWriter.StartSubItem(null, b);
					Write(item21, b);
					ProtoWriter.EndSubItem(value22, b);
				}
			}
		}
		// Field numbers go up in steps of 10, which leaves room to add new members between
		// existing ones without renumbering.
		List<ServerData.Slot> slotsData = a.SlotsData;
		if (slotsData != null)
		{
			List<ServerData.Slot> list19 = slotsData;
			using (List<ServerData.Slot>.Enumerator enumerator22 = list19.GetEnumerator())
			{
				while (enumerator22.MoveNext())
				{
					ServerData.Slot item22 = enumerator22.Current;
					ProtoWriter.WriteFieldHeader(240, WireType.String, b);
					SubItemToken value23 = ProtoWriter.StartSubItem(item22, b);
					Write(item22, b);
					ProtoWriter.EndSubItem(value23, b);
				}
			}
		}
		List<Assets.Plugins.GameCode.Data.SpellProxy> spellsData = a.SpellsData;
		if (spellsData != null)
		{
			List<Assets.Plugins.GameCode.Data.SpellProxy> list20 = spellsData;
			using (List<Assets.Plugins.GameCode.Data.SpellProxy>.Enumerator enumerator23 = list20.GetEnumerator())
			{
				while (enumerator23.MoveNext())
				{
					Assets.Plugins.GameCode.Data.SpellProxy item23 = enumerator23.Current;
					ProtoWriter.WriteFieldHeader(250, WireType.String, b);
					SubItemToken value24 = ProtoWriter.StartSubItem(item23, b);
					Write(item23, b);
					ProtoWriter.EndSubItem(value24, b);
				}
			}
		}
		List<Assets.Plugins.GameCode.Data.ShopGoodProxy> shopGoodsData = a.ShopGoodsData;
		if (shopGoodsData != null)
		{
			List<Assets.Plugins.GameCode.Data.ShopGoodProxy> list21 = shopGoodsData;
			using (List<Assets.Plugins.GameCode.Data.ShopGoodProxy>.Enumerator enumerator24 = list21.GetEnumerator())
			{
				while (enumerator24.MoveNext())
				{
					Assets.Plugins.GameCode.Data.ShopGoodProxy item24 = enumerator24.Current;
					ProtoWriter.WriteFieldHeader(260, WireType.String, b);
					SubItemToken value25 = ProtoWriter.StartSubItem(item24, b);
					Write(item24, b);
					ProtoWriter.EndSubItem(value25, b);
				}
			}
		}
		List<ServerData.Subtitle> subtitlesData = a.SubtitlesData;
		if (subtitlesData != null)
		{
			List<ServerData.Subtitle> list22 = subtitlesData;
			using (List<ServerData.Subtitle>.Enumerator enumerator25 = list22.GetEnumerator())
			{
				while (enumerator25.MoveNext())
				{
					ServerData.Subtitle item25 = enumerator25.Current;
					ProtoWriter.WriteFieldHeader(270, WireType.String, b);
					SubItemToken value26 = ProtoWriter.StartSubItem(item25, b);
					Write(item25, b);
					ProtoWriter.EndSubItem(value26, b);
				}
			}
		}
	}
}
