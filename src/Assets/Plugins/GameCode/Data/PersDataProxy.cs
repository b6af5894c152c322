/*
 * Describes a selectable character: texts, class and sex, money per type, skills, start spell,
 * bonus item and skill points. SelectSet and SelectWeapon start as "1", so an empty string is a
 * real value that must be saved.
 */
using System.Collections.Generic;
using ServerData;

namespace Assets.Plugins.GameCode.Data
{
    public class PersDataProxy
    {
        public int Id;
        public string Title;
        public string Description;
        public string Feature;
        public int Class;
        public int Sex;
        public string Cloth;
        public Dictionary<MoneyType, int> Money;
        public SkillInfo[] Skills;
        public string SelectSet = "1";
        public string SelectWeapon = "1";
        public string SelectHair;
        public SpellProxy StartSpell;
        public ItemProxy Bonus;
        public int SkillsPoints;
    }
}
