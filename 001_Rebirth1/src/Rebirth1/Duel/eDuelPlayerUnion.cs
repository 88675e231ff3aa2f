namespace Rebirth1.Duel
{
    /// <summary>
    /// デュエルのプレイヤー構成 (キャラ・バイク・武器の組)
    /// </summary>
    public enum eDuelPlayerUnion
    {
        None = 0,
        KURO,       // eCharaId のキャラクター
        POLYM,
    }
}
