/*
 * Describes one map location: its bots and chests, icon and cave coordinates, respawn, population
 * and money values, the locations it opens after, an open condition and price, and a bonus. Title
 * starts as an empty string rather than null.
 */
using System.Collections.Generic;
using ServerData;

namespace Assets.Plugins.GameCode.Data
{
    public class LocationProxy
    {
        public int Id;
        public int MapId;
        public int MapModel;
        public string Title = "";
        /// <summary>
        /// The tests expect null entries in Bots and Chests to be dropped on save, so { a, null, b
        /// } loads back as { a, b }.
        /// </summary>
        public BotLocationInfoProxy[] Bots;
        public ChestLocationInfoProxy[] Chests;
        public Vector2Proxy IconMobsCoord;
        public Vector2Proxy IconZachistkaCoord;
        public Vector2Proxy IconMoneyCoord;
        public Vector2Proxy IconChestCoord;
        public int RespawnPeriodSeconds;
        public int RespawnProbability;
        public int RespawnMax;
        public int RespawnKill;
        public int RespawnKillPeriodSeconds;
        public int PopulationPeriodSeconds;
        public int PopulationPointsUp;
        public int PopulationMax;
        public int MoneyMax;
        public int MoneyPeriod;
        public int MoneyPerPerson;
        /// <summary>
        /// OpenAfter and OpenAfterAlt point to other LocationProxy records, so locations form
        /// chains; the example sets the forest's OpenAfter to the village.
        /// </summary>
        public LocationProxy OpenAfter;
        public LocationProxy OpenAfterAlt;
        public bool IsMiniBoss;
        public bool IsAltPath;
        public BonusProxy Bonus;
        public string Description;
        public string IconPers;
        public ConditionProxy Condition;
        public Dictionary<MoneyType, int> OpenPrice;
        public bool Elfs;
        public bool IsCave;
        public string CaveName;
        public string CaveDiff;
        public Vector2Proxy CaveGlobalCoord;
        public Vector2Proxy CaveLocationCoord;
    }
}
