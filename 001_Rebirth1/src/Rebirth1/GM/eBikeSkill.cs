namespace Rebirth1.GM
{
    /// <summary>
    /// バイクスキル
    /// </summary>
    public enum eBikeSkill
    {
        None = 0,
    }
}
