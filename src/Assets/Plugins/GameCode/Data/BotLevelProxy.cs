/*
 * Holds the settings of one bot level: win and loss bonuses, win experience, skill ranges,
 * sector-control values, magic values and view-direction timing. DifMagicgame starts at 1, not 0,
 * so a fresh record already carries a nonzero value.
 */
using ServerData;

namespace Assets.Plugins.GameCode.Data
{
    public class BotLevelProxy
    {
        public int Level;
        public string Title;
        public BonusProxy WinBonus;
        public BonusProxy LossBonus;
        public int WinExp;
        public int TotalWeight;
        public SkillInfo[] Skills;
        public bool ShowSectorControl;
        public float SpeedMoveSectorControl;
        public float SectorAngle;
        public int WeakMagicP;
        public int StrongMagicP;
        public int DifMagicgame = 1;
        public int ChangeViewDirPeriod;
        public int ChangeViewDirProb;
        public int ZoneSize;
    }
}
