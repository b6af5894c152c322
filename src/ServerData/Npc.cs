/*
 * An NPC with id, title and picture name.
 */
namespace ServerData
{
    public class Npc
    {
        public int Id;
        public string Title;
        public string Picture;
    }
}
