/*
 * Describes a chest: its id, picture count, type, bonus, index string and three integer Elf
 * values.
 */
namespace Assets.Plugins.GameCode.Data
{
    public class ChestProxy
    {
        public int Id;
        public int PicturesCount;
        public int Type;
        public BonusProxy Bonus;
        public string Index;
        public int ElfProbability;
        public int ElfLevelDifference;
        public int ElfModel;
    }
}
