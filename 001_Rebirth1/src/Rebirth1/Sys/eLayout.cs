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
        TOP_CENTER,                 // 上中央
        LAYOUT_FULL_TOUYOKO,        // 画面全体 (縦横とも)
        LAYOUT_NATIVE_TOUYOKO,      // 端末の画面そのまま (縦横とも)
        Undefined = -1,             // 未設定
    }
}
