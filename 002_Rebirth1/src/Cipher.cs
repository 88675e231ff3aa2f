using UnityEngine;
using System.Security.Cryptography;
using UnityLibs.Cryptography;

/// <summary>
/// A single persistent object that owns both the crypt and the HttpClient component.
/// </summary>
[RequireComponent(typeof(BindDontDestroyOnLoad))]
public class Cipher : MonoBehaviour
{
    private static Cipher _instance = null;
    public static Cipher Instance
    {
        private set { _instance = value; }
        get
        {
            // Created lazily on first access. Asking for Cipher.Instance also creates the
            // HttpClient on the same GameObject, so the two live and die together.
            if (_instance == null)
            {
                GameObject obj = new GameObject("Cipher");
                _instance = obj.AddComponent<Cipher>();

                DontDestroyOnLoad(obj);
                obj.AddComponent<UnityLibs.Network.HttpClient>();
            }
            return _instance;
        }
    }

    public CryptObject Crypt { set; get; }

    void Awake()
    {
        // AddComponent runs Awake at once on the new active object, so Instance hands back a
        // Cipher whose Crypt is already set.
        Crypt = new AesCryptObject(CipherConstant.enc, CipherConstant.dec);
    }

    /// <summary>
    /// encrypt takes text and returns text; decrypt takes the raw received bytes.
    /// </summary>
    public interface CryptObject
    {
        /// <summary>
        /// 暗号化処理
        /// </summary>
        /// <param name="source">String source.</param>
        string encrypt(string source);

        /// <summary>
        /// 復号化処理
        /// 一度バイト配列リストにしてから復号化している
        /// </summary>
        /// <param name="source">String source.</param>
        string decrypt(byte[] source);
    }


}
