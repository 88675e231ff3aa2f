namespace Rebirth1_Debug
{
    public enum eAssetBundleFrom
    {
        /// <summary>
        /// DOWNLOAD is 0, so a default value means a downloaded bundle.
        /// </summary>
        DOWNLOAD,           //ダウンロードしたもの
        STREAMING_ASSETS,   //内包したストリーミングアセット
        INCLUSION,          //内包したもの
    }

}
