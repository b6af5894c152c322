/*
 * A struct holding a hint's name and text.
 */
namespace ServerData
{
    public struct HintData
    {
        public string Name;
        public string Text;
    }
}
