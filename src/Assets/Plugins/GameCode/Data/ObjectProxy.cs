/*
 * Empty base for the Int and String payload records; the tests expect a plain instance to save as
 * no bytes.
 */
namespace Assets.Plugins.GameCode.Data
{
    public class ObjectProxy
    {
    }
}
