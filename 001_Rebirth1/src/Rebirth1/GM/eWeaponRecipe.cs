namespace Rebirth1.GM
{
    /// <summary>
    /// 武器素材
    /// </summary>
    public enum eWeaponRecipe
    {
        None = 0,
        /// <summary>
        /// Create entries are 1 to 14, equal to the same-named eWeapon values; eWeapon w001015 to
        /// w001018 have no entry here.
        /// </summary>
        w001001, //デンリュウナイフ
        w001002, //おうしゅうちかいとう
        w001003, //フルメタルペンデュラム
        w001004, //ネロムーンセイバー
        w001005, //テッポダマの小ビン
        w001006, //ビッグス
        w001007, //プロジェクション３Ｄ
        w001008, //シャドウブリンガー
        w001009, //エアバスターサイファー
        w001010, //せいけんソード
        w001011, //シューティングスター
        w001012, //バッテリー
        w001013, //デスパイオーガン
        w001014, //ディオバスターランチャー

        /// <summary>
        /// Reinforce_w001001 is 15; subtract 14 to get the matching create value.
        /// </summary>
        Reinforce_w001001, //デンリュウナイフ
        Reinforce_w001002, //おうしゅうちかいとう
        Reinforce_w001003, //フルメタルペンデュラム
        Reinforce_w001004, //ネロムーンセイバー
        Reinforce_w001005, //テッポダマの小ビン
        Reinforce_w001006, //ビッグス
        Reinforce_w001007, //プロジェクション３Ｄ
        Reinforce_w001008, //シャドウブリンガー
        Reinforce_w001009, //エアバスターサイファー
        Reinforce_w001010, //せいけんソード
        Reinforce_w001011, //シューティングスター
        Reinforce_w001012, //バッテリー
        Reinforce_w001013, //デスパイオーガン
        Reinforce_w001014, //ディオバスターランチャー
        /// <summary>
        /// Max is 29.
        /// </summary>
        Max
    }
}
