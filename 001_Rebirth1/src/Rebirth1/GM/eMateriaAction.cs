namespace Rebirth1.GM
{
    /// <summary>
    /// マテリアアクション
    /// </summary>
    public enum eMateriaAction
    {
        None = 0,
    }
}
