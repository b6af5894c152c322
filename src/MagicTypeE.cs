/// <summary>
/// Kinds of magic numbered 0 to 4; the tests expect any other value to be refused.
/// </summary>
public enum MagicTypeE
{
    ATTACK = 0,
    BUFF = 1,
    DEBUFF = 2,
    HEAL = 3,
    REINCARNATION = 4
}
