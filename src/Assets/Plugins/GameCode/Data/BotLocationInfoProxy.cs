/*
 * Places one bot in a location at a given level, flagged when it is a boss.
 */
namespace Assets.Plugins.GameCode.Data
{
    public class BotLocationInfoProxy
    {
        public BotInfoProxy Bot;
        public int Level;
        public bool IsBoss;
    }
}
