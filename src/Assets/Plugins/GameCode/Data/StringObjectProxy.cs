/*
 * An ObjectProxy subtype that carries one string payload.
 */
namespace Assets.Plugins.GameCode.Data
{
    public class StringObjectProxy : ObjectProxy
    {
        public string Payload;
    }
}
