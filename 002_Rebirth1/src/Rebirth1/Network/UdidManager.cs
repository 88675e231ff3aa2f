/*
 * Records in PlayerPrefs whether an identifier was saved, with one key per platform. The check
 * methods only test that their key exists and never read its value.
 */
namespace Rebirth1.Network
{
    /// <summary>
    /// 端末のUDID(このインストールの識別子)を保存したか。保存はUDIDを保存せずに行ったログインの成功時
    /// </summary>
    public class UdidManager
    {
        private const string Udid_Key_Google = "udid_google";
        private const string Udid_Key_Ios = "udid_ios";

        public static bool isSaveUdidForGoogle()
        {
            return UnityEngine.PlayerPrefs.HasKey(Udid_Key_Google);
        }

        public static bool isSaveUdidForIos()
        {
            return UnityEngine.PlayerPrefs.HasKey(Udid_Key_Ios);
        }

        public static void saveUdid()
        {
            // Each call stores a new random GUID. It goes under the Google key when
            // GameStates.endsWith("google") is true, otherwise under the iOS key.
            UnityEngine.PlayerPrefs.SetString(GameStates.endsWith("google") ? Udid_Key_Google : Udid_Key_Ios, System.Guid.NewGuid().ToString());
        }
    }
}
