/*
 * A struct pairing a mob Count with its Prob value.
 */
namespace ServerData
{
    public struct MobRespProb
    {
        public int Count;
        public int Prob;
    }
}
