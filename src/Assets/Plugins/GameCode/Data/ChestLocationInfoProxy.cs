/*
 * Pairs a chest with an int Prob for its place in a location.
 */
namespace Assets.Plugins.GameCode.Data
{
    public class ChestLocationInfoProxy
    {
        public ChestProxy Chest;
        public int Prob;
    }
}
