/*
 * One shop offer: an item, probability, a level range from LevelMin to LevelMax, count, a Relict
 * flag and a price per money type.
 */
using System.Collections.Generic;
using ServerData;

namespace Assets.Plugins.GameCode.Data
{
    public class ShopGoodProxy
    {
        public int Id;
        public ItemProxy Item;
        public int Probability;
        public int LevelMin;
        public int LevelMax;
        public int Count;
        public bool Relict;
        public Dictionary<MoneyType, int> Price;
    }
}
