namespace Rebirth1.GM
{
    /// <summary>
    /// ルーレット付加条件
    /// </summary>
    public enum eRouletteFlag
    {
        /// <summary>
        /// Each member is a single bit, so both can be ORed: 0x3 means both.
        /// </summary>
        None = 0x00000000,

        ProductReinforce = 0x00000001,  // 製造強化(製造武器の強化素材)
        PlusAlpha = 0x00000002,         // プラスアルファ(サポートスキルによるでGIL,EXP,AP倍率加算)

    }
}
