namespace Rebirth1.Duel
{
    /// <summary>
    /// アビリティ
    /// </summary>
    public enum eAbility
    {
        None = 0,
    }
}
