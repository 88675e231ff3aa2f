namespace Rebirth1.GM
{
    // 報酬品種別
    public enum eRewardType
    {
        /// <summary>
        /// Explicit values keep each kind's number fixed if members are reordered.
        /// </summary>
        None = 0,
        Materia = 1, // マテリア
        Ingredient = 2, // 素材
        Bike = 3,//バイク
        Weapon = 4,//武器
    }
}
