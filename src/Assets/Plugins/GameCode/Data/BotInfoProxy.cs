/*
 * Describes a bot's looks and magic: model, armor, picture, scale, skin color, magic immunities
 * and closed actions; Eyes starts at -1, not 0.
 */
namespace Assets.Plugins.GameCode.Data
{
    public class BotInfoProxy
    {
        public int Id;
        public string Model;
        public string Armor;
        public string Picture;
        public int Eyes = -1;
        public string Title;
        public float Scale;
        public int _magic;
        public MagicTypeE[] _magicImmunity;
        public string[] ClosedActions;
        public string SkinColor;
    }
}
