namespace Rebirth1.GM
{
    /// <summary>
    /// 武器のマテリア穴の連結
    /// </summary>
    public enum eMateriaConnect
    {
        NONE = 0,
        /// <summary>
        /// 連結箇所の数 (4穴の間の3箇所)
        /// </summary>
        JUNCT_NUM = 3,
    }
}
