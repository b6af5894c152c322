/*
 * Reads a ServerDataData message from a protocol buffers stream by looping over field headers and
 * switching on the field number. Field 1 is a plain integer. The repeated fields append
 * sub-messages or strings to lists, and fields 130, 210 and 230 add key/value entries to
 * dictionaries. Fields 30 and 220 merge one nested message into the current value, and unknown
 * numbers are skipped. Each element is read by another Read overload of this partial class, such
 * as the PersDataProxy reader used for field 200, bracketed by a StartSubItem/EndSubItem pair that
 * must stay matched.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ServerData;

    public sealed partial class ServerDataSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one ServerDataData message from source, merging into instance when one is passed;
        /// if instance is null a new object is created on the first field, or at the end when the
        /// message is empty, so the result is never null.
        /// </summary>
        private static Assets.Plugins.GameCode.Data.ServerDataData Read(Assets.Plugins.GameCode.Data.ServerDataData instance, ProtoBuf.ProtoReader source)
        {
            // Holds the field number of the header just read. It is declared outside the loop
            // because the while condition assigns and tests it in one expression.
            int fieldHeader;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop; the switch key is the field number alone, not the wire type.
            while ((fieldHeader = source.ReadFieldHeader()) > 0)
            {
            // Field 1 and the multiples of 10 from 10 to 270 each have a case. Any other number,
            // such as 2 or 275, falls to default and is skipped, so a message holding only such
            // fields yields an empty ServerDataData.
            switch (fieldHeader)
            {
                case 1: // (int32)
                    // NoteObject registers the new object with the reader so reference tracking
                    // sees it before any nested reads; every case repeats this lazy creation
                    // because any field may come first.
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Version is plainly assigned, so if field 1 appears twice the later value
                    // wins, unlike the list and map fields, which accumulate across occurrences.
                    instance.Version = source.ReadInt32();
                    // Each break returns to the loop condition, which reads the next header, so
                    // fields can arrive in any order and the same number can come back later in
                    // the message.
                    break;
                case 10: //(Assets.Plugins.GameCode.Data.AchievementProxy)
                    // Achievements come as repeated length-prefixed AchievementProxy sub-messages
                    // under field 10.
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Reading the current list lets a later run of field 10 add to the list made
                    // by an earlier run. Example: headers 10, 10, 20, 10 give two achievements on
                    // the first visit and a third on the second, all in one list.
                    var achievements = instance.AchievementsData;
                    var originalAchievements = achievements;
	           		// A list is only created when the property is null; a list already present
	           		// keeps its earlier entries and new ones are added after them.
	           		if(achievements == null) achievements = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.AchievementProxy>();
                    // The field number is captured before the loop so TryReadFieldHeader only
                    // consumes the next header when it repeats this same field; for 3 achievements
                    // in a row this loop runs 3 times and reads only one header per item.
                    int achievementsFieldNumber = source.FieldNumber; 
                    // A do-while is needed because the outer ReadFieldHeader already consumed the
                    // header of the first element, so the body must read that element before
                    // TryReadFieldHeader looks for another.
                    do 
                    { 
                        // Every element is length-prefixed, so StartSubItem limits the nested Read
                        // to that element's bytes and EndSubItem checks that they were fully
                        // consumed; the token must be passed back unchanged and the calls must
                        // stay paired.
                        var subItemToken = ProtoReader.StartSubItem(source);
                        // A null instance makes the nested Read build a fresh element, so entries
                        // already in the list are never overwritten; repeated groups of this field
                        // append to the existing list instead of replacing it.
                        var item = Read((Assets.Plugins.GameCode.Data.AchievementProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        // The returned item is added without a null check, unlike the
                        // single-message fields 30 and 220, which only store a non-null result.
                        achievements.Add(item);
                    } while (source.TryReadFieldHeader(achievementsFieldNumber));
                    // The property is only assigned when a new list was created; an existing list
                    // has been added to in place, so setting it again is not needed.
                    if (originalAchievements != achievements) instance.AchievementsData = achievements;
                    // When TryReadFieldHeader finds a different field number it leaves that header
                    // unconsumed, so the outer ReadFieldHeader picks it up on the next pass
                    // instead of losing it.
                    break;
                case 20:
                	if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                	var bankItems = instance.BankItems;
                	var originalBankItems = bankItems;
                	// The same append-or-create pattern as the achievements list, for bank items
                	// of type ServerData.BankItem.
                	if(bankItems == null) bankItems = new System.Collections.Generic.List<ServerData.BankItem>();
                	// Captured once so the loop test does not depend on the reader's current field
                	// number, which the nested Read changes while it reads the element's own inner
                	// headers.
                	int bankItemsFieldNumber = source.FieldNumber; 
                	do 
                	{ 
                		var subItemToken = ProtoReader.StartSubItem(source);
                		// Each bank item gets a null seed, so two bank items with identical
                		// content still become two separate list entries rather than one merged
                		// object.
                		var item = Read((ServerData.BankItem)null, source);
                		ProtoReader.EndSubItem(subItemToken, source);
                		bankItems.Add(item);
                	} while (source.TryReadFieldHeader(bankItemsFieldNumber));
                	// Example: if BankItems was null and three field-20 entries arrive, a new list
                	// of 3 is made and assigned here. If BankItems already held 2 items, that same
                	// list grows to 5 and the property is left as it is.
                	if (originalBankItems != bankItems) instance.BankItems = bankItems;
                	break;
                case 30: // (ServerData.BattleParams)
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // A single nested message, not a list: the current value is passed in so
                    // fields inside the sub-message are merged into it, and a second occurrence of
                    // field 30 updates the same object rather than replacing it.
                    var battleParams = instance.BattleMathParamsData;
                    // The token returned here must be handed to EndSubItem after the nested Read.
                    // Together the two calls bracket exactly the bytes of this one field-30 value.
                    var battleParamsToken = ProtoReader.StartSubItem(source);
                    // Passing the existing BattleMathParamsData as the seed lets fields missing
                    // from this sub-message keep their current values, the same rule the
                    // PersDataProxy reader applies to Bonus and StartSpell.
                    ServerData.BattleParams readBattleParams = Read(battleParams, source);
            		ProtoReader.EndSubItem(battleParamsToken, source);
                    // The nested Read returns the merged or newly created object; it is only
                    // stored when non-null so an existing value is not cleared.
                    if (readBattleParams != null) instance.BattleMathParamsData = readBattleParams;
                    break;
                // Field 40 fills BonusesData with BonusProxy elements, using the same
                // append-or-create steps as the achievements in field 10.
                case 40:
                    if (instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var bonuses = instance.BonusesData;
                    var originalBonuses = bonuses;
	           		if(bonuses == null) bonuses = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.BonusProxy>();
                    int bonusesFieldNumber = source.FieldNumber; 
                    do 
                    { 
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.BonusProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        bonuses.Add(item);
                    } while (source.TryReadFieldHeader(bonusesFieldNumber));
                    // Example: BonusesData null with two field-40 entries ends with a new list of
                    // 2 assigned. An existing list of 4 ends at 6 with no assignment.
                    if (originalBonuses != bonuses) instance.BonusesData = bonuses;
                    break;
                case 50:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Field 50 fills BossLevelsData with BotLevelProxy elements, the same element
                    // type as field 60, but into a separate list.
                    var bossLevels = instance.BossLevelsData;
                    // The original reference is kept separately for each list, so filling
                    // BossLevelsData never changes BotLevelsData, even though both lists hold
                    // BotLevelProxy.
                    var originalBossLevels = bossLevels;
	           		if(bossLevels == null) bossLevels = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.BotLevelProxy>();
                    int bossLevelsFieldNumber = source.FieldNumber; 
                    do 
                    { 
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.BotLevelProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        bossLevels.Add(item);
                    } while (source.TryReadFieldHeader(bossLevelsFieldNumber));
                    // Only a list created above is assigned back. An existing BossLevelsData has
                    // already been changed in place.
                    if (originalBossLevels != bossLevels) instance.BossLevelsData = bossLevels;
                    break;
                case 60:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Field 60 reads the same BotLevelProxy type as field 50 but stores the items
                    // in BotLevelsData.
                    var botLevels = instance.BotLevelsData;
                    var originalBotLevels = botLevels;
	           		if(botLevels == null) botLevels = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.BotLevelProxy>();
                    int botLevelsFieldNumber = source.FieldNumber; 
                    do 
                    { 
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.BotLevelProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        botLevels.Add(item);
                    } while (source.TryReadFieldHeader(botLevelsFieldNumber));
                    // After a message with two field-50 entries and three field-60 entries, and no
                    // existing lists, BossLevelsData holds 2 items and BotLevelsData holds 3.
                    if (originalBotLevels != botLevels) instance.BotLevelsData = botLevels;
                    break;
                // Field 70 fills Bots with BotInfoProxy elements, using the append-or-create steps
                // of field 10.
                case 70:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var bots = instance.Bots;
                    var originalBots = bots;
	           		if(bots == null) bots = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.BotInfoProxy>();
                    // As in every list case, the captured number makes TryReadFieldHeader stop at
                    // the first header that is not 70.
                    int botsFieldNumber = source.FieldNumber; 
                    do 
                    { 
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.BotInfoProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        bots.Add(item);
                    } while (source.TryReadFieldHeader(botsFieldNumber));
                    if (originalBots != bots) instance.Bots = bots;
                    break;
                // Field 80 collects ChestProxy elements into ChestsData in stream order, after any
                // chests already in the list.
                case 80:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var chests = instance.ChestsData;
                    var originalChests = chests;
	           		if(chests == null) chests = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.ChestProxy>();
                    int chestsFieldNumber = source.FieldNumber; 
                    do 
                    { 
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.ChestProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        chests.Add(item);
                    } while (source.TryReadFieldHeader(chestsFieldNumber));
                    if (originalChests != chests) instance.ChestsData = chests;
                    break;
                case 90:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Colours follow the same pattern; the second local keeps the original
                    // reference so the check at the end can tell whether a new list was made.
                    var colors = instance.ColorsData;
                    var originalColors = colors;
                    if (colors == null) colors = new System.Collections.Generic.List<ServerData.ServerColor>();
                    // If field 90 arrives split into two runs with other fields between them, both
                    // runs go into the same ColorsData list, because the second visit finds the
                    // list stored by the first.
                    int colorsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.ServerColor)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        colors.Add(item);
                    } while (source.TryReadFieldHeader(colorsFieldNumber));
                    if (originalColors != colors) instance.ColorsData = colors;
                    break;
                // Field 100 collects ConditionProxy elements into ConditionsData. The order in the
                // list is the order in the stream.
                case 100:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var conditions = instance.ConditionsData;
                    var originalConditions = conditions;
                    if (conditions == null) conditions = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.ConditionProxy>();
                    int conditionsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.ConditionProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        conditions.Add(item);
                    } while (source.TryReadFieldHeader(conditionsFieldNumber));
                    if (originalConditions != conditions) instance.ConditionsData = conditions;
                    break;
                // Field 110 collects StorylineDialogProxy elements into StorylineDialogsData.
                case 110:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var storylineDialogs = instance.StorylineDialogsData;
                    var originalStorylineDialogs = storylineDialogs;
                    if (storylineDialogs == null) storylineDialogs = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.StorylineDialogProxy>();
                    int storylineDialogsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.StorylineDialogProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        storylineDialogs.Add(item);
                    } while (source.TryReadFieldHeader(storylineDialogsFieldNumber));
                    if (originalStorylineDialogs != storylineDialogs) instance.StorylineDialogsData = storylineDialogs;
                    break;
                // Field 120 collects ServerData.Fatality elements into FatalitiesData.
                case 120:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var fatalities = instance.FatalitiesData;
                    var originalFatalities = fatalities;
                    if (fatalities == null) fatalities = new System.Collections.Generic.List<ServerData.Fatality>();
                    int fatalitiesFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.Fatality)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        fatalities.Add(item);
                    } while (source.TryReadFieldHeader(fatalitiesFieldNumber));
                    if (originalFatalities != fatalities) instance.FatalitiesData = fatalities;
                    break;
                case 130:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var hints = instance.HintsData;
                    var originalHints = hints;
                    // Each map entry comes as its own sub-message holding a key and a value, read
                    // as a KeyValuePair.
                    if (hints == null) hints = new System.Collections.Generic.Dictionary<string, ServerData.HintData>();
                    // Unlike the list cases, this map case adds through the ICollection interface
                    // of the dictionary, which calls Dictionary.Add. That throws ArgumentException
                    // when a key is already present, whether it came earlier in this stream or was
                    // already in a dictionary on the instance.
                    int hintsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        // KeyValuePair is a struct, so the default seed is passed by value. The
                        // entry that is added is the value the nested Read returns, not the seed.
                        var entry = Read(default(System.Collections.Generic.KeyValuePair<string, ServerData.HintData>), source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, ServerData.HintData>>)hints).Add(entry);
                    } while (source.TryReadFieldHeader(hintsFieldNumber));
                    // Example: HintsData null and entries with keys k1 and k2 end with a new
                    // dictionary of 2 assigned. Sending k1 twice aborts the read at the second
                    // Add.
                    if (originalHints != hints) instance.HintsData = hints;
                    break;
                // Field 140 collects ItemProxy elements into ItemsData. Each element starts from a
                // null seed, unlike the PersDataProxy reader, which merges its Bonus ItemProxy
                // into the current object.
                case 140:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var items = instance.ItemsData;
                    var originalItems = items;
                    if (items == null) items = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.ItemProxy>();
                    int itemsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.ItemProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        items.Add(item);
                    } while (source.TryReadFieldHeader(itemsFieldNumber));
                    if (originalItems != items) instance.ItemsData = items;
                    break;
                // Field 150 collects ServerData.LevelData elements into LevelsData.
                case 150:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var levels = instance.LevelsData;
                    var originalLevels = levels;
                    if (levels == null) levels = new System.Collections.Generic.List<ServerData.LevelData>();
                    int levelsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.LevelData)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        levels.Add(item);
                    } while (source.TryReadFieldHeader(levelsFieldNumber));
                    if (originalLevels != levels) instance.LevelsData = levels;
                    break;
                // Field 160 is the only repeated field here whose elements are not sub-messages.
                case 160:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var loadingTips = instance.LoadingTipsData;
                    var originalLoadingTips = loadingTips;
                    // Loading tips are plain strings written directly, not sub-messages, so there
                    // is no StartSubItem/EndSubItem pair around ReadString.
                    if (loadingTips == null) loadingTips = new System.Collections.Generic.List<string>();
                    // Captured like the list cases, though no nested Read runs between the checks
                    // here.
                    int loadingTipsFieldNumber = source.FieldNumber;
                    do
                    {
                        // Each repeat of field 160 adds one string; an empty string is still added
                        // as an entry.
                        loadingTips.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(loadingTipsFieldNumber));
                    // Example: LoadingTipsData null and tips "a", "", "b" give a new list of 3,
                    // with the empty string kept as the middle entry.
                    if (originalLoadingTips != loadingTips) instance.LoadingTipsData = loadingTips;
                    break;
                // Field 170 collects LocationProxy elements into LocationsData.
                case 170:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var locations = instance.LocationsData;
                    var originalLocations = locations;
                    if (locations == null) locations = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.LocationProxy>();
                    int locationsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.LocationProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        locations.Add(item);
                    } while (source.TryReadFieldHeader(locationsFieldNumber));
                    if (originalLocations != locations) instance.LocationsData = locations;
                    break;
                // Field 180 collects ServerData.MoneyType elements into the MoneyTypesData list.
                // Duplicates are kept as separate entries, since a list, unlike the maps, does no
                // key check.
                case 180:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var moneyTypes = instance.MoneyTypesData;
                    var originalMoneyTypes = moneyTypes;
                    if (moneyTypes == null) moneyTypes = new System.Collections.Generic.List<ServerData.MoneyType>();
                    int moneyTypesFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.MoneyType)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        moneyTypes.Add(item);
                    } while (source.TryReadFieldHeader(moneyTypesFieldNumber));
                    if (originalMoneyTypes != moneyTypes) instance.MoneyTypesData = moneyTypes;
                    break;
                // Field 190 collects ServerData.Npc elements into NpcsData.
                case 190:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var npcs = instance.NpcsData;
                    var originalNpcs = npcs;
                    if (npcs == null) npcs = new System.Collections.Generic.List<ServerData.Npc>();
                    int npcsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.Npc)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        npcs.Add(item);
                    } while (source.TryReadFieldHeader(npcsFieldNumber));
                    if (originalNpcs != npcs) instance.NpcsData = npcs;
                    break;
                case 200:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Field 200 holds the character profiles. Each one is read by the
                    // PersDataProxy overload of this class, which fills Skills, Money, Bonus and
                    // the other profile fields.
                    var persData = instance.PersDataData;
                    var originalPersData = persData;
                    if (persData == null) persData = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.PersDataProxy>();
                    int persDataFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        // With a null seed, the PersDataProxy reader returns a new registered
                        // object even for an empty sub-message, so each field-200 entry adds
                        // exactly one non-null profile.
                        var item = Read((Assets.Plugins.GameCode.Data.PersDataProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        // A duplicate currency inside one profile's Money entries throws in the
                        // nested reader. Nothing here catches it, so it ends this whole
                        // ServerDataData read.
                        persData.Add(item);
                    } while (source.TryReadFieldHeader(persDataFieldNumber));
                    if (originalPersData != persData) instance.PersDataData = persData;
                    break;
                case 210:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var phrases = instance.PhrasesData;
                    var originalPhrases = phrases;
                    // Phrases are a string-to-string map; as with hints, a duplicate key throws
                    // rather than replacing the earlier phrase.
                    if (phrases == null) phrases = new System.Collections.Generic.Dictionary<string, string>();
                    // Captured before the loop so repeated phrase entries keep going into this
                    // dictionary until a header with another number appears.
                    int phrasesFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var entry = Read(default(System.Collections.Generic.KeyValuePair<string, string>), source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, string>>)phrases).Add(entry);
                    } while (source.TryReadFieldHeader(phrasesFieldNumber));
                    // Example: PhrasesData null and three distinct keys give a new dictionary of
                    // 3, which is assigned here.
                    if (originalPhrases != phrases) instance.PhrasesData = phrases;
                    break;
                case 220: // (Assets.Plugins.GameCode.Data.SettingsProxy)
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Settings are a single nested message merged into the existing SettingsData,
                    // like the battle params in field 30.
                    var settings = instance.SettingsData;
                    // Opens the length-limited region for the single settings message. The
                    // matching EndSubItem below must receive this same token.
                    var settingsToken = ProtoReader.StartSubItem(source);
                    Assets.Plugins.GameCode.Data.SettingsProxy readSettings = Read(settings, source);
            		ProtoReader.EndSubItem(settingsToken, source);
                    // If SettingsData was already set, the nested Read receives it as the seed and
                    // its unsent fields stay as they were.
                    if (readSettings != null) instance.SettingsData = readSettings;
                    break;
                case 230:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var skills = instance.SkillsData;
                    var originalSkills = skills;
                    // Skills are keyed by string; a skill name sent twice makes the read fail with
                    // a duplicate-key exception.
                    if (skills == null) skills = new System.Collections.Generic.Dictionary<string, ServerData.Skill>();
                    // Read once, so the loop test ignores inner headers of the Skill value read by
                    // the nested call.
                    int skillsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var entry = Read(default(System.Collections.Generic.KeyValuePair<string, ServerData.Skill>), source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, ServerData.Skill>>)skills).Add(entry);
                    } while (source.TryReadFieldHeader(skillsFieldNumber));
                    // An existing SkillsData is extended in place. Only a dictionary created above
                    // is assigned.
                    if (originalSkills != skills) instance.SkillsData = skills;
                    break;
                // Field 240 collects ServerData.Slot elements into SlotsData.
                case 240:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var slots = instance.SlotsData;
                    var originalSlots = slots;
                    if (slots == null) slots = new System.Collections.Generic.List<ServerData.Slot>();
                    int slotsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.Slot)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        slots.Add(item);
                    } while (source.TryReadFieldHeader(slotsFieldNumber));
                    if (originalSlots != slots) instance.SlotsData = slots;
                    break;
                // Field 250 collects SpellProxy elements into SpellsData, each from a null seed.
                case 250:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var spells = instance.SpellsData;
                    var originalSpells = spells;
                    if (spells == null) spells = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.SpellProxy>();
                    int spellsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.SpellProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        spells.Add(item);
                    } while (source.TryReadFieldHeader(spellsFieldNumber));
                    if (originalSpells != spells) instance.SpellsData = spells;
                    break;
                // Field 260 collects ShopGoodProxy elements into ShopGoodsData.
                case 260:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var shopGoods = instance.ShopGoodsData;
                    var originalShopGoods = shopGoods;
                    if (shopGoods == null) shopGoods = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.ShopGoodProxy>();
                    int shopGoodsFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.ShopGoodProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        shopGoods.Add(item);
                    } while (source.TryReadFieldHeader(shopGoodsFieldNumber));
                    if (originalShopGoods != shopGoods) instance.ShopGoodsData = shopGoods;
                    break;
                // Field 270, the highest handled number, collects ServerData.Subtitle elements
                // into SubtitlesData.
                case 270:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var subtitles = instance.SubtitlesData;
                    var originalSubtitles = subtitles;
                    if (subtitles == null) subtitles = new System.Collections.Generic.List<ServerData.Subtitle>();
                    int subtitlesFieldNumber = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.Subtitle)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        subtitles.Add(item);
                    } while (source.TryReadFieldHeader(subtitlesFieldNumber));
                    if (originalSubtitles != subtitles) instance.SubtitlesData = subtitles;
                    break;
                // Unknown field numbers are skipped using their wire type, so a newer server can
                // add fields without breaking older clients; the instance is still created so the
                // result exists.
                default:
                    // Creating the instance here means a message that holds only unknown fields
                    // still gets its object inside the loop, before the check after it.
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // SkipField must consume the whole field, including length-delimited data, or
                    // the next ReadFieldHeader would read from the middle of a value.
                    source.SkipField();
                    // Skipping keeps the loop going, so one unknown field does not stop the fields
                    // after it from being read.
                    break;
            }
            }
            // Covers an empty message with no fields at all: an empty ServerDataData is still
            // created and noted so callers never get null back.
            if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
            // When a non-null instance was passed in, this is that same object, changed in place.
            // Otherwise it is the object created on the first field or just above.
            return instance;
        }
    }
