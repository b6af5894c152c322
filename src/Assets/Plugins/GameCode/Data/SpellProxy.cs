/*
 * Describes a spell: texts, level, school, price per money type, icon and effect names, a power
 * factor and points. NextSpell links to another SpellProxy, so spells can form chains.
 */
using System.Collections.Generic;
using ServerData;

namespace Assets.Plugins.GameCode.Data
{
    public class SpellProxy
    {
        public int Id;
        public string Title;
        public string Description;
        public int Level;
        public string SchoolName;
        public Dictionary<MoneyType, int> Price;
        public string IconName;
        public string EffectName;
        public bool InMagicBook;
        public string UpdateId;
        public float PowerK;
        public SpellProxy NextSpell;
        public int Points;
    }
}
