namespace Rebirth1.Sys
{
    /// <summary>
    /// 入力ステータス
    /// </summary>
    public enum eButtonStat
    {
        NONE = 0,
        RELEASE,    // リリース状態
        /// <summary>
        /// TOUCH marks only the first frame; later held frames report TAP.
        /// </summary>
        TOUCH,      // タッチされたフレーム
        TAP,        // 継続タッチ中
    }

    /// <summary>
    /// ボタン入力コールバック設定
    /// </summary>
    /// <param name="info"></param>
    /// <returns></returns>
    public delegate bool dButtonReceiverCB(cButtonInfo info);
}
