/*
 * Two float coordinates, X and Y, used for icon and cave positions.
 */
namespace Assets.Plugins.GameCode.Data
{
    public class Vector2Proxy
    {
        public float X;
        public float Y;
    }
}
