/*
 * One line of dialog with male and female texts; Npc starts at -1.
 */
namespace ServerData
{
    public class DialogPhrase
    {
        public int Npc = -1;
        public string FemaleText;
        public string MaleText;
        public string Origin;
    }
}
