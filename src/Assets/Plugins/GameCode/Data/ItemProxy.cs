/*
 * Describes one item: titles and models in plain, blue and green variants, its slot, a sell price
 * per money type, skill ranges, four Rashodka values, a fatality and star counts. SellPrice is
 * keyed by MoneyType objects, which define no equality of their own, so two prices for the same
 * currency stay separate unless they share one MoneyType instance.
 */
using System;
using System.Collections.Generic;
using ServerData;

namespace Assets.Plugins.GameCode.Data
{
    public class ItemProxy
    {
        public int Id;
        public string Title;
        public string TitleBlue;
        public string TitleGreen;
        public string Description;
        public Slot Slot;
        public int Class;
        public string Color;
        public Dictionary<MoneyType, int> SellPrice;
        public int Sex;
        public int TotalWeight;
        public int LifeTime;
        public int DeathTime;
        public string Model;
        public string ModelBlue;
        public string ModelGreen;
        public string Picture;
        public DateTime CreateTime;
        public int Set;
        public SkillInfo[] Skills;
        public bool PutOn;
        public bool New;
        public int RashodkaEffect;
        public int RashodkaPower;
        public int RashodkaNextTurns;
        public int RashodkaEffectTurns;
        public int RealItemsCount;
        public Fatality FatalityScenarioName;
        public int TotalWeightMax;
        public int GiveSkillsCount;
        public string PictureInBattle;
        public int MaxStars;
        public int CurrentStars;
    }
}
