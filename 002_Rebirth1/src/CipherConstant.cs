/// <summary>
/// 通信の暗号化設定(サーバと同じ値を使う)
/// </summary>
public class CipherConstant
{
    /// <summary>
    /// 送信データの暗号キー(AES-256のため32文字)
    /// </summary>
    public const string enc = "rebirth1-client-to-server-key-32";

    /// <summary>
    /// 受信データの復号キー(32文字)
    /// </summary>
    public const string dec = "rebirth1-server-to-client-key-32";

    /// <summary>
    /// CBCの初期化ベクトル(ブロック長と同じ16文字)
    /// </summary>
    public const string iv = "rebirth1-iv-0016";

    /// <summary>
    /// 暗号文(Base64)を載せるポストデータ名
    /// </summary>
    public const string method = "data";
}
