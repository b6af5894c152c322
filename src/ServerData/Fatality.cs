/*
 * A named fatality with its scenario and weapon strings.
 */
namespace ServerData
{
    public class Fatality
    {
        public int Id;
        public string Title;
        public string Scenario;
        public string WeaponString;
    }
}
