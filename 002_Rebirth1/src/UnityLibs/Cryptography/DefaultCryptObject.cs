using System.Security.Cryptography;
using JsonFx.Json;

namespace UnityLibs.Cryptography
{
    public partial class DefaultCryptObject : Cipher.CryptObject
    {
        /// <summary>
        /// Takes no keys, unlike AesCryptObject.
        /// </summary>
        public DefaultCryptObject()
        {
        }

        /// <summary>
        /// 暗号化せず、UTF-8のBase64の文字列で返す
        /// </summary>
        public string encrypt(string source)
        {
            return new TextBase64Encoder("utf-8").encode(source);
        }

        /// <summary>
        /// 受信したバイト配列をそのままUTF-8の文字列で返す
        /// </summary>
        public string decrypt(byte[] source)
        {
            return System.Text.Encoding.UTF8.GetString(source);
        }
    }
}
