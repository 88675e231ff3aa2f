namespace Rebirth1.Duel
{
    /// <summary>
    /// マテリア
    /// </summary>
    public enum eMateria
    {
        None = 0,
    }
}
