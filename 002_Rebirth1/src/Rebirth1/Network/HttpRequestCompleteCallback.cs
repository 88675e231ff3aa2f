namespace Rebirth1.Network
{
    /// <summary>
    /// レスポンス処理完了コールバック
    /// 正常時はnull(省略可)、エラー時はエラーコードの文字列を渡す
    /// </summary>
    public delegate void HttpRequestCompleteCallback(string error = null);
}
