/*
 * Describes a condition by type and open phrase, with Count starting at -1 and named parameters
 * keyed by string.
 */
using System.Collections.Generic;

namespace Assets.Plugins.GameCode.Data
{
    public class ConditionProxy
    {
        public int Id;
        public int Count = -1;
        public string Type;
        public string OpenPhrase;
        public Dictionary<string, ObjectProxy> Params;
    }
}
