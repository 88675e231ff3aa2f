namespace Rebirth1.GM
{
    /// <summary>
    /// サポートスキル
    /// </summary>
    public enum eSupportSkill
    {
        None = 0,
        /// <summary>
        /// Tiers come in threes from PowerUp1 (2) to ExpUp3 (16); tier n is the family's first
        /// value plus n-1.
        /// </summary>
        UnisonLimitBreak = 1, // ユニゾンリミットブレイク
        PowerUp1 = 2,		// パワーアップ1
        PowerUp2 = 3,		// パワーアップ2
        PowerUp3 = 4,		// パワーアップ3
        GuardUp1 = 5,		// ガードアップ1
        GuardUp2 = 6,		// ガードアップ2
        GuardUp3 = 7,		// ガードアップ3
        MagicUp1 = 8,		// マジックアップ1
        MagicUp2 = 9,		// マジックアップ2
        MagicUp3 = 10,		// マジックアップ3
        GilUp1 = 11,		// GILアップ1
        GilUp2 = 12,		// GILアップ2
        GilUp3 = 13,		// GILアップ3
        ExpUp1 = 14,		// EXPアップ1
        ExpUp2 = 15,		// EXPアップ2
        ExpUp3 = 16,        // EXPアップ3
        DamageCut = 17,        // ダメージカット

        /// <summary>
        /// Max is 18, one past DamageCut.
        /// </summary>
        Max
    }
}
