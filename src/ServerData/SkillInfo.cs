/*
 * Gives a skill a range from Min to Max.
 */
namespace ServerData
{
    public class SkillInfo
    {
        public Skill Skill;
        public int Min;
        public int Max;
    }
}
