namespace Rebirth1.GM
{
    /// <summary>
    /// ミッションテーマ種別
    /// </summary>
    public enum eMissionTheme
    {
        /// <summary>
        /// The only member, and zero, so a default field reads MIDGAR.
        /// </summary>
        MIDGAR = 0,     // ミッドガル
    }
}
