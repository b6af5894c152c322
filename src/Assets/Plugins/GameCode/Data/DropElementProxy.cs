/*
 * One entry of a drop: probability, type and count, with an item and a bonus reference.
 */
namespace Assets.Plugins.GameCode.Data
{
    public class DropElementProxy
    {
        public int Probability;
        public int Type;
        public int Count;
        public ItemProxy Item;
        public BonusProxy Bonus;
    }
}
