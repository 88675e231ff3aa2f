namespace Rebirth1.Sys
{
    /// <summary>
    /// レイアウト種別
    /// </summary>
    public enum eLayout
    {
        /// <summary>
        /// LEFT is 0, so an unset layout means left alignment.
        /// </summary>
        LEFT = 0,
        CENTER,
        RIGHT,
    }
}
