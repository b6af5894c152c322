/*
 * Gathers the whole server data set in one record: a Version number and 27 sections, from
 * achievements to subtitles, held as lists, dictionaries and single records. The tests expect
 * Version under field 1 and the sections under field numbers 10 through 270 in steps of ten.
 * Loading into an existing object should append to its lists, arrays and dictionaries while single
 * values are replaced.
 */
using System.Collections.Generic;
using ServerData;

namespace Assets.Plugins.GameCode.Data
{
    public class ServerDataData
    {
        public int Version;
        public List<AchievementProxy> AchievementsData;
        public List<BankItem> BankItems;
        public BattleParams BattleMathParamsData;
        public List<BonusProxy> BonusesData;
        public List<BotLevelProxy> BossLevelsData;
        public List<BotLevelProxy> BotLevelsData;
        public List<BotInfoProxy> Bots;
        public List<ChestProxy> ChestsData;
        public List<ServerColor> ColorsData;
        public List<ConditionProxy> ConditionsData;
        public List<StorylineDialogProxy> StorylineDialogsData;
        public List<Fatality> FatalitiesData;
        public Dictionary<string, HintData> HintsData;
        public List<ItemProxy> ItemsData;
        public List<LevelData> LevelsData;
        public List<string> LoadingTipsData;
        public List<LocationProxy> LocationsData;
        public List<MoneyType> MoneyTypesData;
        public List<Npc> NpcsData;
        public List<PersDataProxy> PersDataData;
        public Dictionary<string, string> PhrasesData;
        public SettingsProxy SettingsData;
        public Dictionary<string, Skill> SkillsData;
        public List<Slot> SlotsData;
        public List<SpellProxy> SpellsData;
        public List<ShopGoodProxy> ShopGoodsData;
        public List<Subtitle> SubtitlesData;
    }
}
