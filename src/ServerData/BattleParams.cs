/*
 * Holds the numbers for battle math: mana, crit and magic factors with their Sec0 values; all
 * start nonzero except persMR and persCR. RuleTests checks that setting one to zero still survives
 * a save and load.
 */
namespace ServerData
{
    public class BattleParams
    {
        public double ManaC = 5.0;
        public double magSec0 = 60.0;
        public double manaK = 1.0830000000000001;
        public double critK = 1.0830000000000001;
        public double magK = 1.0830000000000001;
        public double persMR;
        public double persCR;
        public double pCrit = 0.29999999999999999;
        public double paCrit = 0.1996;
        public double critSec0 = 80.0;
        public double pMag = 1.125;
        public double paMag = 0.2456;
        public double manaSec0 = 60.0;
    }
}
