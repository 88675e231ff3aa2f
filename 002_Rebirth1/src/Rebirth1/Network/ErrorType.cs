namespace Rebirth1.Network
{
    /// <summary>
    /// RequestHelperの失敗通知のエラー種別(サーバーのエラーコードと同じ数で渡す)
    /// </summary>
    public class ErrorType
    {
        /// <summary>
        /// アプリのアップデートが必要(レスポンスのコード380)
        /// </summary>
        public const int UPDATE_REQUIRED = 380;

        /// <summary>
        /// 別の端末でログインされている(端末情報が無い)
        /// </summary>
        public const int DIFFERENT_DEVICE = ErrorCode.Error_Device_Info_Not_Exists;
    }
}
