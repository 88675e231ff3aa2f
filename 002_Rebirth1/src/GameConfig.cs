using System.Security.Cryptography;

/// <summary>
/// ゲームの起動時の定数の定義を行うクラス
/// </summary>
public class GameConfig
{
    /// <summary>
    /// 日本語
    /// </summary>
    public const string Localization_Japanese_String = "Japanese";

    /// <summary>
    /// 英語
    /// </summary>
    public const string Localization_English_String = "English";

    /// <summary>
    /// 公式サイトURL
    /// </summary>
    public const string Official_Site_Url = "http://www.publisher.example/game/";

    /// <summary>
    /// 利用規約用 URL
    /// </summary>
    public const string Use_Policy_Url = "http://www.google.co.jp/";

    /// <summary>
    /// 配信機能のURL
    /// </summary>
    public const string Bridge_Emark_Url = "http://bridge.example/?utm_source=game&utm_medium=app";


    /// <summary>
    /// ヘルプのリンク先
    /// </summary>
    public const string Help_Url = "http://help.game.example";

    /// <summary>
    /// 「引き継ぎコード発行」のURLのフォーマット
    /// </summary>
    private const string Bridge_Inherit_Url_String = "https://psg.bridge.example/ntv/35/update/top?UUID={0}&type={1}";

    /// <summary>
    /// 「データの引き継ぎ」のUrlのフォーマット
    /// </summary>
    private const string Bridge_DataBackup_Url_String = "https://psg.bridge.example/ntv/35/reg/top?UUID={0}&type={1}";

    /// <summary>
    /// 引き継ぎを行う際に入力するゲーム種別
    /// </summary>
    private const int Bridge_Type_Id = 1;

    /// <summary>
    /// ゲームの配信ストアページのURL
    /// </summary>
    public const string Store_Url = "https://itunes.apple.com/jp/app/final-fantasy-vii-g-bike/id900316991?mt=8";

    /// <summary>
    /// 暗号化に使用する暗号モード
    /// </summary>
    public static CipherMode Cipher_Mode = CipherMode.CBC;

    /// <summary>
    /// 暗号化に使用する暗号キー
    /// </summary>
    public static string Cipher_Key = "";

    /// <summary>
    /// 暗号キー長
    /// </summary>
    public static int Cipher_Key_Size = 256;

    /// <summary>
    /// 暗号化単位長(暗号化ビット単位[128ビット])
    /// </summary>
    public static int Cipher_Block_Size = 128;






    /// <summary>
    /// データベースの認証に使用するキー
    /// </summary>
    public static string Db_Auth_Key = "";

    /// <summary>
    /// 開発サーバ接続URL
    /// </summary>
    public const string Game_Server_Url_Development = "http://dev.backend.publisher.example/api";

    /// <summary>
    /// ステージングサーバ接続URL
    /// </summary>
    public const string Game_Server_Url_Staging = "http://stg.backend.publisher.example/api";

    /// <summary>
    /// テストサーバ接続URL
    /// </summary>
    public const string Game_Server_Url_Test = "http://test.backend.publisher.example/api";

    /// <summary>
    /// チェックサーバ接続URL
    /// </summary>
    public const string Game_Server_Url_Check = "http://chk.backend.publisher.example/api";

    /// <summary>
    /// jdgサーバ接続URL
    /// </summary>
    public const string Game_Server_Url_Jdg = "http://jdg.backend.publisher.example/api";

    /// <summary>
    /// プレビューサーバ接続URL
    /// </summary>
    public const string Game_Server_Url_Pre = "http://pre.game.example/api";

    /// <summary>
    /// 本番サーバ接続URL
    /// </summary>
    public const string Game_Server_Url_Product = "http://app.game.example/api";



    /// <summary>
    /// アプリバージョン
    /// </summary>
    private static int App_Version = 0;

    /// <summary>
    /// ゲームとの接続URLを設定する
    /// </summary>
    /// <param name="url"></param>
    public static void setConnectServerUrl(string url)
    {
#if FF7_GBIKE_LOCAL
        string convertApiUrlValue = "http://local.game.example/api";

        if (url != convertApiUrlValue)
        {
            Game_Server_Url = url;
        }
#endif
    }

    /// <summary>
    /// ゲームとの接続URL
    /// </summary>
    public static string Game_Server_Url;

    /// <summary>
    /// パーティトラックのゲーム名ID
    /// </summary>
    public static int PartyTrack_Id_Name = 10;

    /// <summary>
    /// パーティトラックの「チュートリアル終了」イベント
    /// </summary>
    public static int PartyTrack_Id_Tutorial = 1;

    /// <summary>
    /// パーティトラックの「初回課金」イベント
    /// </summary>
    public static int PartyTrack_Id_FirstPayment = 2;

    /// <summary>
    /// パーティトラックの「ログイン」イベント
    /// </summary>
    public static int PartyTrack_Id_Login = 3;
}
