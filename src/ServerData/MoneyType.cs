/*
 * A currency with id, title and code, compared by reference as a dictionary key.
 */
namespace ServerData
{
    public class MoneyType
    {
        public int Id;
        public string Title;
        public int Code;
    }
}
