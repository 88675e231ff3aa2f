namespace Rebirth1.GM
{
    /// <summary>
    /// 武器スキル
    /// </summary>
    public enum eWeaponSkill
    {
        None = 0,
        BikeHandlingUp = 1,     // バイク操作性UP
        BikeHpUp = 2,           // バイクHPUP
        BikeDefUp = 3,          // バイク防御UP
        BikeAccelUp = 4,        // バイク加速UP
        MateriaExpUp = 5,       // ﾏﾃﾘEXP獲得量UP
        BurstAtkUp = 6,         // バーストアタックUP
        BreakAtkUp = 7,         // ブレイクアタックUP
        /// <summary>
        /// Element bonuses run 8 to 17 in their own order, not the bit order of eElementFlag.
        /// </summary>
        FireMateriaAtkUp = 8,   // 火属性ﾏﾃﾘ攻撃力UP
        FreezeMateriaAtkUp = 9, // 氷属性ﾏﾃﾘ攻撃力UP
        ThunderMateriaAtkUp = 10,// 雷属性ﾏﾃﾘ攻撃力UP
        EarthMateriaAtkUp = 11, // 土属性ﾏﾃﾘ攻撃力UP
        PoisonMateriaAtkUp = 12, // 毒属性ﾏﾃﾘ攻撃力UP
        GravityMateriaAtkUp = 13, // 重力属性ﾏﾃﾘ攻撃力UP
        WaterMateriaAtkUp = 14, // 水属性ﾏﾃﾘ攻撃力UP
        AirMateriaAtkUp = 15,   // 風属性ﾏﾃﾘ攻撃力UP
        HolyMateriaAtkUp = 16,  // 聖属性ﾏﾃﾘ攻撃力UP
        /// <summary>
        /// Non-elemental materia, distinct from None (0), which means no skill.
        /// </summary>
        NoneMateriaAtkUp = 17,  // 無属性ﾏﾃﾘ攻撃力UP
        MateriaHealUp = 18,     // ﾏﾃﾘ回復量UP

        /// <summary>
        /// Max is 19.
        /// </summary>
        Max
    }
}
