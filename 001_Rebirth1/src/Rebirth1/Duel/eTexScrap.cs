namespace Rebirth1.Duel
{
    /// <summary>
    /// テクスチャの切り出し
    /// </summary>
    public enum eTexScrap
    {
        None = 0,
    }
}
