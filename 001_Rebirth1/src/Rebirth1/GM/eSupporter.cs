namespace Rebirth1.GM
{
    /// <summary>
    /// サポーターキャラ
    /// </summary>
    public enum eSupporter
    {
        None = 0,
        Tifa = 1,
        Cid = 2,
        Cloud = 3,
        /// <summary>
        /// Max is 4: None at 0 plus three supporters.
        /// </summary>
        Max,

        // スキット (Rebirth1.Skit) の登場キャラクター
        Farah,
        Lagos,
        Nenene,
        Divide,
        Leilla,
        Algeth,
        Liputi,
        Ascas,
    }
}
