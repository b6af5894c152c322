/*
 * A rectangle given as four floats: X, Y, W and H.
 */
namespace Assets.Plugins.GameCode.Data
{
    public class RectProxy
    {
        public float X;
        public float Y;
        public float W;
        public float H;
    }
}
