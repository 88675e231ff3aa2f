namespace Rebirth1.GM
{
    /// <summary>
    /// マテリアのプレハブパス
    /// </summary>
    public enum eMateriaPrefabPath
    {
        None = 0,
    }
}
