/*
 * A skill with id, title and a TypeE whose enum declares no members.
 */
namespace ServerData
{
    public class Skill
    {
        public enum TypeE
        {
        }

        public int Id;
        public TypeE Type;
        public string Title;
    }
}
