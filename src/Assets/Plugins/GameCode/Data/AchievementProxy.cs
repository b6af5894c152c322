/*
 * Describes one achievement: its texts and image, points, an ordering value and a condition map
 * from string keys to ObjectProxy values; Id starts at -1.
 */
using System.Collections.Generic;

namespace Assets.Plugins.GameCode.Data
{
    public class AchievementProxy
    {
        public int Id = -1;
        public string Title;
        public string Info;
        public string Image;
        public int Points;
        public int Order;
        public Dictionary<string, ObjectProxy> Condition;
    }
}
