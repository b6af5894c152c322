/*
 * One level step: level number, skill points and experience.
 */
namespace ServerData
{
    public class LevelData
    {
        public int Id;
        public string Title;
        public int Level;
        public int SkillPoints;
        public int Exp;
    }
}
