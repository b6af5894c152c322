/*
 * Three float coordinates: X, Y and Z.
 */
namespace Assets.Plugins.GameCode.Data
{
    public class Vector3Proxy
    {
        public float X;
        public float Y;
        public float Z;
    }
}
