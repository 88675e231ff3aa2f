namespace Rebirth1.GM
{
    /// <summary>
    /// キャラクター
    /// </summary>
    public enum eCharaId
    {
        NONE = 0,
        KURO,
        POLYM,
    }
}
