namespace Rebirth1.Duel
{
    /// <summary>
    /// デュエルの構成種別
    /// </summary>
    public enum eDuelUnionType
    {
        PLAYER = 0,
        ENEMY,
    }
}
