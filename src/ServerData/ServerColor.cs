/*
 * A named color with its code string.
 */
namespace ServerData
{
    public class ServerColor
    {
        public int Id;
        public string Title;
        public string Code;
    }
}
