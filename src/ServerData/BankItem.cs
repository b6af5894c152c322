/*
 * One bank offer: count and bonus with their money types, a float Real, a PurchaseId starting
 * empty and a Selected flag.
 */
namespace ServerData
{
    public class BankItem
    {
        public int Id;
        public int Number;
        public MoneyType CountType;
        public MoneyType BonusType;
        public int Count;
        public int Bonus;
        public float Real;
        public string PurchaseId = "";
        public bool Selected;
    }
}
