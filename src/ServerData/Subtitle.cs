/*
 * One subtitle line for a video, shown from StartTime to EndTime.
 */
namespace ServerData
{
    public class Subtitle
    {
        public int Id;
        public string Video;
        public string Text;
        public int StartTime;
        public int EndTime;
    }
}
