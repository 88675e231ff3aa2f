namespace Rebirth1.Duel
{
    /// <summary>
    /// デュエルの敵構成
    /// </summary>
    public enum eDuelEnemyUnion
    {
        None = 0,
    }
}
