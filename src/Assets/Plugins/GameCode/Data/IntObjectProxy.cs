/*
 * An ObjectProxy subtype that carries one int payload.
 */
namespace Assets.Plugins.GameCode.Data
{
    public class IntObjectProxy : ObjectProxy
    {
        public int Payload;
    }
}
