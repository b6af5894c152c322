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
            int fieldHeader;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop; the switch key is the field number alone, not the wire type.
            while ((fieldHeader = source.ReadFieldHeader()) > 0)
            {
            switch (fieldHeader)
            {
                case 1: // (int32)
                    // NoteObject registers the new object with the reader so reference tracking
                    // sees it before any nested reads; every case repeats this lazy creation
                    // because any field may come first.
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    instance.Version = source.ReadInt32();
                    break;
                case 10: //(Assets.Plugins.GameCode.Data.AchievementProxy)
                    // Achievements come as repeated length-prefixed AchievementProxy sub-messages
                    // under field 10.
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var achievementsDataServerDataDataCounter = instance.AchievementsData;
                    var achievementsDataServerDataDataLocal = achievementsDataServerDataDataCounter;
	           		// A list is only created when the property is null; a list already present
	           		// keeps its earlier entries and new ones are added after them.
	           		if(achievementsDataServerDataDataCounter == null) achievementsDataServerDataDataCounter = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.AchievementProxy>();
                    // The field number is captured before the loop so TryReadFieldHeader only
                    // consumes the next header when it repeats this same field; for 3 achievements
                    // in a row this loop runs 3 times and reads only one header per item.
                    int achievementsDataFieldNumberServerDataData = source.FieldNumber; 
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
                        achievementsDataServerDataDataCounter.Add(item);
                    } while (source.TryReadFieldHeader(achievementsDataFieldNumberServerDataData));
                    // The property is only assigned when a new list was created; an existing list
                    // has been added to in place, so setting it again is not needed.
                    if (achievementsDataServerDataDataLocal != achievementsDataServerDataDataCounter) instance.AchievementsData = achievementsDataServerDataDataCounter;
                    break;
                case 20:
                	if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                	var bankItemsServerDataDataCounter = instance.BankItems;
                	var bankItemsServerDataDataLocal = bankItemsServerDataDataCounter;
                	// The same append-or-create pattern as the achievements list, for bank items
                	// of type ServerData.BankItem.
                	if(bankItemsServerDataDataCounter == null) bankItemsServerDataDataCounter = new System.Collections.Generic.List<ServerData.BankItem>();
                	int bankItemsFieldNumberServerDataData = source.FieldNumber; 
                	do 
                	{ 
                		var subItemToken = ProtoReader.StartSubItem(source);
                		var item = Read((ServerData.BankItem)null, source);
                		ProtoReader.EndSubItem(subItemToken, source);
                		bankItemsServerDataDataCounter.Add(item);
                	} while (source.TryReadFieldHeader(bankItemsFieldNumberServerDataData));
                	if (bankItemsServerDataDataLocal != bankItemsServerDataDataCounter) instance.BankItems = bankItemsServerDataDataCounter;
                	break;
                case 30: // (ServerData.BattleParams)
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // A single nested message, not a list: the current value is passed in so
                    // fields inside the sub-message are merged into it, and a second occurrence of
                    // field 30 updates the same object rather than replacing it.
                    var battleParamsMathServerDataDataIEnt = instance.BattleMathParamsData;
                    var battleParamsMathServerDataDataIHat = ProtoReader.StartSubItem(source);
                    ServerData.BattleParams battleParamsMathServerDataDataIRab = Read(battleParamsMathServerDataDataIEnt, source);
            		ProtoReader.EndSubItem(battleParamsMathServerDataDataIHat, source);
                    // The nested Read returns the merged or newly created object; it is only
                    // stored when non-null so an existing value is not cleared.
                    if (battleParamsMathServerDataDataIRab != null) instance.BattleMathParamsData = battleParamsMathServerDataDataIRab;
                    break;
                case 40:
                    if (instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var bonusesDataServerDataDataCounter = instance.BonusesData;
                    var bonusesDataServerDataDataLocal = bonusesDataServerDataDataCounter;
	           		if(bonusesDataServerDataDataCounter == null) bonusesDataServerDataDataCounter = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.BonusProxy>();
                    int bonusesDataFieldNumberServerDataData = source.FieldNumber; 
                    do 
                    { 
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.BonusProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        bonusesDataServerDataDataCounter.Add(item);
                    } while (source.TryReadFieldHeader(bonusesDataFieldNumberServerDataData));
                    if (bonusesDataServerDataDataLocal != bonusesDataServerDataDataCounter) instance.BonusesData = bonusesDataServerDataDataCounter;
                    break;
                case 50:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Field 50 fills BossLevelsData with BotLevelProxy elements, the same element
                    // type as field 60, but into a separate list.
                    var countersOfWorldServerDataDataCounter = instance.BossLevelsData;
                    var countersOfWorldServerDataDataLocal = countersOfWorldServerDataDataCounter;
	           		if(countersOfWorldServerDataDataCounter == null) countersOfWorldServerDataDataCounter = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.BotLevelProxy>();
                    int bossLevelsDataFieldNumberServerDataData = source.FieldNumber; 
                    do 
                    { 
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.BotLevelProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        countersOfWorldServerDataDataCounter.Add(item);
                    } while (source.TryReadFieldHeader(bossLevelsDataFieldNumberServerDataData));
                    if (countersOfWorldServerDataDataLocal != countersOfWorldServerDataDataCounter) instance.BossLevelsData = countersOfWorldServerDataDataCounter;
                    break;
                case 60:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Field 60 reads the same BotLevelProxy type as field 50 but stores the items
                    // in BotLevelsData.
                    var botLevelsDataServerDataDataCounter = instance.BotLevelsData;
                    var botLevelsDataServerDataDataLocal = botLevelsDataServerDataDataCounter;
	           		if(botLevelsDataServerDataDataCounter == null) botLevelsDataServerDataDataCounter = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.BotLevelProxy>();
                    int botLevelsFieldNumberServerDataData = source.FieldNumber; 
                    do 
                    { 
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.BotLevelProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        botLevelsDataServerDataDataCounter.Add(item);
                    } while (source.TryReadFieldHeader(botLevelsFieldNumberServerDataData));
                    if (botLevelsDataServerDataDataLocal != botLevelsDataServerDataDataCounter) instance.BotLevelsData = botLevelsDataServerDataDataCounter;
                    break;
                case 70:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var botsServerDataCounter = instance.Bots;
                    var botsServerDataLocal = botsServerDataCounter;
	           		if(botsServerDataCounter == null) botsServerDataCounter = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.BotInfoProxy>();
                    int botsFieldNumberServerData = source.FieldNumber; 
                    do 
                    { 
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.BotInfoProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        botsServerDataCounter.Add(item);
                    } while (source.TryReadFieldHeader(botsFieldNumberServerData));
                    if (botsServerDataLocal != botsServerDataCounter) instance.Bots = botsServerDataCounter;
                    break;
                case 80:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var chestsDataServerDataDataCounter = instance.ChestsData;
                    var chestsDataServerDataDataLocal = chestsDataServerDataDataCounter;
	           		if(chestsDataServerDataDataCounter == null) chestsDataServerDataDataCounter = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.ChestProxy>();
                    int chestsDataFieldNumberServerDataData = source.FieldNumber; 
                    do 
                    { 
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.ChestProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        chestsDataServerDataDataCounter.Add(item);
                    } while (source.TryReadFieldHeader(chestsDataFieldNumberServerDataData));
                    if (chestsDataServerDataDataLocal != chestsDataServerDataDataCounter) instance.ChestsData = chestsDataServerDataDataCounter;
                    break;
                case 90:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Colours follow the same pattern; the second local keeps the original
                    // reference so the check at the end can tell whether a new list was made.
                    var colorsServerDataLocal = instance.ColorsData;
                    var colorsServerDataLocalProps = colorsServerDataLocal;
                    if (colorsServerDataLocal == null) colorsServerDataLocal = new System.Collections.Generic.List<ServerData.ServerColor>();
                    int colorsFieldNumberLocal = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.ServerColor)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        colorsServerDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(colorsFieldNumberLocal));
                    if (colorsServerDataLocalProps != colorsServerDataLocal) instance.ColorsData = colorsServerDataLocal;
                    break;
                case 100:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var conditionsDataServerDataLocal = instance.ConditionsData;
                    var conditionsDataServerDataLocalProps = conditionsDataServerDataLocal;
                    if (conditionsDataServerDataLocal == null) conditionsDataServerDataLocal = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.ConditionProxy>();
                    int conditionsFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.ConditionProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        conditionsDataServerDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(conditionsFieldNumberServerDataData));
                    if (conditionsDataServerDataLocalProps != conditionsDataServerDataLocal) instance.ConditionsData = conditionsDataServerDataLocal;
                    break;
                case 110:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var dialogsDataServerDataDataLocal = instance.StorylineDialogsData;
                    var dialogsDataServerDataDataLocalProps = dialogsDataServerDataDataLocal;
                    if (dialogsDataServerDataDataLocal == null) dialogsDataServerDataDataLocal = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.StorylineDialogProxy>();
                    int dialogsFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.StorylineDialogProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        dialogsDataServerDataDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(dialogsFieldNumberServerDataData));
                    if (dialogsDataServerDataDataLocalProps != dialogsDataServerDataDataLocal) instance.StorylineDialogsData = dialogsDataServerDataDataLocal;
                    break;
                case 120:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var fatalitiesServerDataDataLocal = instance.FatalitiesData;
                    var fatalitiesServerDataDataLocalProps = fatalitiesServerDataDataLocal;
                    if (fatalitiesServerDataDataLocal == null) fatalitiesServerDataDataLocal = new System.Collections.Generic.List<ServerData.Fatality>();
                    int fatalitiesFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.Fatality)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        fatalitiesServerDataDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(fatalitiesFieldNumberServerDataData));
                    if (fatalitiesServerDataDataLocalProps != fatalitiesServerDataDataLocal) instance.FatalitiesData = fatalitiesServerDataDataLocal;
                    break;
                case 130:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var hintsServerDataDataLocal = instance.HintsData;
                    var hintsServerDataDataLocalProps = hintsServerDataDataLocal;
                    // Each map entry comes as its own sub-message holding a key and a value, read
                    // as a KeyValuePair.
                    if (hintsServerDataDataLocal == null) hintsServerDataDataLocal = new System.Collections.Generic.Dictionary<string, ServerData.HintData>();
                    int hintsFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var entry = Read(default(System.Collections.Generic.KeyValuePair<string, ServerData.HintData>), source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, ServerData.HintData>>)hintsServerDataDataLocal).Add(entry);
                    } while (source.TryReadFieldHeader(hintsFieldNumberServerDataData));
                    if (hintsServerDataDataLocalProps != hintsServerDataDataLocal) instance.HintsData = hintsServerDataDataLocal;
                    break;
                case 140:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Despite the local's name this case fills ItemsData with ItemProxy elements.
                    var locationsServerDataDataLocal = instance.ItemsData;
                    var locationsServerDataDataLocalProps = locationsServerDataDataLocal;
                    if (locationsServerDataDataLocal == null) locationsServerDataDataLocal = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.ItemProxy>();
                    int itemsFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.ItemProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        locationsServerDataDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(itemsFieldNumberServerDataData));
                    if (locationsServerDataDataLocalProps != locationsServerDataDataLocal) instance.ItemsData = locationsServerDataDataLocal;
                    break;
                case 150:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var levelsDataServerDataDataLocal = instance.LevelsData;
                    var levelsDataServerDataDataLocalProps = levelsDataServerDataDataLocal;
                    if (levelsDataServerDataDataLocal == null) levelsDataServerDataDataLocal = new System.Collections.Generic.List<ServerData.LevelData>();
                    int levelsFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.LevelData)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        levelsDataServerDataDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(levelsFieldNumberServerDataData));
                    if (levelsDataServerDataDataLocalProps != levelsDataServerDataDataLocal) instance.LevelsData = levelsDataServerDataDataLocal;
                    break;
                case 160:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var loadingTipsServerDataDataLocal = instance.LoadingTipsData;
                    var loadingTipsServerDataDataLocalProps = loadingTipsServerDataDataLocal;
                    // Loading tips are plain strings written directly, not sub-messages, so there
                    // is no StartSubItem/EndSubItem pair around ReadString.
                    if (loadingTipsServerDataDataLocal == null) loadingTipsServerDataDataLocal = new System.Collections.Generic.List<string>();
                    int tipsFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        // Each repeat of field 160 adds one string; an empty string is still added
                        // as an entry.
                        loadingTipsServerDataDataLocal.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(tipsFieldNumberServerDataData));
                    if (loadingTipsServerDataDataLocalProps != loadingTipsServerDataDataLocal) instance.LoadingTipsData = loadingTipsServerDataDataLocal;
                    break;
                case 170:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // The trailing n in these locals keeps them apart from the item-list locals in
                    // case 140, since all cases share one method scope.
                    var locationsServerDataDataLocaln = instance.LocationsData;
                    var locationsServerDataDataLocalPropsn = locationsServerDataDataLocaln;
                    if (locationsServerDataDataLocaln == null) locationsServerDataDataLocaln  = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.LocationProxy>();
                    int locationsFieldNumberServerDataDatan = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.LocationProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        locationsServerDataDataLocaln .Add(item);
                    } while (source.TryReadFieldHeader(locationsFieldNumberServerDataDatan));
                    if (locationsServerDataDataLocalPropsn != locationsServerDataDataLocaln ) instance.LocationsData = locationsServerDataDataLocaln ;
                    break;
                case 180:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var moneyServerDataDataLocal = instance.MoneyTypesData;
                    var moneyServerDataDataLocalProps = moneyServerDataDataLocal;
                    if (moneyServerDataDataLocal == null) moneyServerDataDataLocal = new System.Collections.Generic.List<ServerData.MoneyType>();
                    int moneyFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.MoneyType)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        moneyServerDataDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(moneyFieldNumberServerDataData));
                    if (moneyServerDataDataLocalProps != moneyServerDataDataLocal) instance.MoneyTypesData = moneyServerDataDataLocal;
                    break;
                case 190:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var npcsServerDataDataLocal = instance.NpcsData;
                    var npcsServerDataDataLocalProps = npcsServerDataDataLocal;
                    if (npcsServerDataDataLocal == null) npcsServerDataDataLocal = new System.Collections.Generic.List<ServerData.Npc>();
                    int npcsFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.Npc)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        npcsServerDataDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(npcsFieldNumberServerDataData));
                    if (npcsServerDataDataLocalProps != npcsServerDataDataLocal) instance.NpcsData = npcsServerDataDataLocal;
                    break;
                case 200:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var persDataServerDataDataLocal = instance.PersDataData;
                    var persDataServerDataDataLocalProps = persDataServerDataDataLocal;
                    if (persDataServerDataDataLocal == null) persDataServerDataDataLocal = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.PersDataProxy>();
                    int persFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.PersDataProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        persDataServerDataDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(persFieldNumberServerDataData));
                    if (persDataServerDataDataLocalProps != persDataServerDataDataLocal) instance.PersDataData = persDataServerDataDataLocal;
                    break;
                case 210:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var phrasesServerDataDataLocal = instance.PhrasesData;
                    var phrasesServerDataDataLocalProps = phrasesServerDataDataLocal;
                    // Phrases are a string-to-string map; as with hints, a duplicate key throws
                    // rather than replacing the earlier phrase.
                    if (phrasesServerDataDataLocal == null) phrasesServerDataDataLocal = new System.Collections.Generic.Dictionary<string, string>();
                    int phrasesFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var entry = Read(default(System.Collections.Generic.KeyValuePair<string, string>), source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, string>>)phrasesServerDataDataLocal).Add(entry);
                    } while (source.TryReadFieldHeader(phrasesFieldNumberServerDataData));
                    if (phrasesServerDataDataLocalProps != phrasesServerDataDataLocal) instance.PhrasesData = phrasesServerDataDataLocal;
                    break;
                case 220: // (Assets.Plugins.GameCode.Data.SettingsProxy)
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // Settings are a single nested message merged into the existing SettingsData,
                    // like the battle params in field 30.
                    var settingsDataServerDataDataIEnt = instance.SettingsData;
                    var settingsDataServerDataDataIHat = ProtoReader.StartSubItem(source);
                    Assets.Plugins.GameCode.Data.SettingsProxy settingsDataServerDataDataIRab = Read(settingsDataServerDataDataIEnt, source);
            		ProtoReader.EndSubItem(settingsDataServerDataDataIHat, source);
                    if (settingsDataServerDataDataIRab != null) instance.SettingsData = settingsDataServerDataDataIRab;
                    break;
                case 230:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var skillsDataServerDataDataLocal = instance.SkillsData;
                    var skillsDataServerDataDataLocalProps = skillsDataServerDataDataLocal;
                    // Skills are keyed by string; a skill name sent twice makes the read fail with
                    // a duplicate-key exception.
                    if (skillsDataServerDataDataLocal == null) skillsDataServerDataDataLocal = new System.Collections.Generic.Dictionary<string, ServerData.Skill>();
                    int skillsFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var entry = Read(default(System.Collections.Generic.KeyValuePair<string, ServerData.Skill>), source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, ServerData.Skill>>)skillsDataServerDataDataLocal).Add(entry);
                    } while (source.TryReadFieldHeader(skillsFieldNumberServerDataData));
                    if (skillsDataServerDataDataLocalProps != skillsDataServerDataDataLocal) instance.SkillsData = skillsDataServerDataDataLocal;
                    break;
                case 240:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var slotsServerDataDataLocal = instance.SlotsData;
                    var slotsServerDataDataLocalProps = slotsServerDataDataLocal;
                    if (slotsServerDataDataLocal == null) slotsServerDataDataLocal = new System.Collections.Generic.List<ServerData.Slot>();
                    int slotsFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.Slot)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        slotsServerDataDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(slotsFieldNumberServerDataData));
                    if (slotsServerDataDataLocalProps != slotsServerDataDataLocal) instance.SlotsData = slotsServerDataDataLocal;
                    break;
                case 250:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var spellsServerDataDataLocal = instance.SpellsData;
                    var spellsServerDataDataLocalProps = spellsServerDataDataLocal;
                    if (spellsServerDataDataLocal == null) spellsServerDataDataLocal = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.SpellProxy>();
                    int spellsFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.SpellProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        spellsServerDataDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(spellsFieldNumberServerDataData));
                    if (spellsServerDataDataLocalProps != spellsServerDataDataLocal) instance.SpellsData = spellsServerDataDataLocal;
                    break;
                case 260:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var goodsServerDataDataLocal = instance.ShopGoodsData;
                    var goodsServerDataDataLocalProps = goodsServerDataDataLocal;
                    if (goodsServerDataDataLocal == null) goodsServerDataDataLocal = new System.Collections.Generic.List<Assets.Plugins.GameCode.Data.ShopGoodProxy>();
                    int goodsFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((Assets.Plugins.GameCode.Data.ShopGoodProxy)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        goodsServerDataDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(goodsFieldNumberServerDataData));
                    if (goodsServerDataDataLocalProps != goodsServerDataDataLocal) instance.ShopGoodsData = goodsServerDataDataLocal;
                    break;
                case 270:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    var subtitlesServerDataDataLocal = instance.SubtitlesData;
                    var subtitlesServerDataDataLocalProps = subtitlesServerDataDataLocal;
                    if (subtitlesServerDataDataLocal == null) subtitlesServerDataDataLocal = new System.Collections.Generic.List<ServerData.Subtitle>();
                    int subtitlesFieldNumberServerDataData = source.FieldNumber;
                    do
                    {
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var item = Read((ServerData.Subtitle)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        subtitlesServerDataDataLocal.Add(item);
                    } while (source.TryReadFieldHeader(subtitlesFieldNumberServerDataData));
                    if (subtitlesServerDataDataLocalProps != subtitlesServerDataDataLocal) instance.SubtitlesData = subtitlesServerDataDataLocal;
                    break;
                // Unknown field numbers are skipped using their wire type, so a newer server can
                // add fields without breaking older clients; the instance is still created so the
                // result exists.
                default:
                    if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
                    // SkipField must consume the whole field, including length-delimited data, or
                    // the next ReadFieldHeader would read from the middle of a value.
                    source.SkipField();
                    break;
            }
            }
            // Covers an empty message with no fields at all: an empty ServerDataData is still
            // created and noted so callers never get null back.
            if(instance == null) { instance = new Assets.Plugins.GameCode.Data.ServerDataData(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
    }
