/*
 * Holds one bonus: a title, a count, an AllItems flag and a list of drop elements.
 */
using System.Collections.Generic;

namespace Assets.Plugins.GameCode.Data
{
    public class BonusProxy
    {
        public int Id;
        public string Title;
        public bool AllItems;
        public int Count;
        public List<DropElementProxy> Drop;
    }
}
