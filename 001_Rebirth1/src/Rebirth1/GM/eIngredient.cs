namespace Rebirth1.GM
{
    /// <summary>
    /// 素材
    /// </summary>
    public enum eIngredient
    {
        None = 0,
    }
}
