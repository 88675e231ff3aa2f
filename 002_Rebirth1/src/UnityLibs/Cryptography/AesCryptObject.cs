using System.Security.Cryptography;
using System.Text;

namespace UnityLibs.Cryptography
{

    public partial class AesCryptObject : Cipher.CryptObject
    {

        RijndaelManaged Encrypt { set; get; }
        RijndaelManaged Decrypt { set; get; }

        /// <summary>
        /// enc and dec are separate keys, one for outgoing and one for incoming data. Both use CBC
        /// with zero padding, and the server side must use the same settings.
        /// </summary>
        public AesCryptObject(string enc, string dec)
        {
            // 暗号化のためにキーとIVを設定
            Encrypt = new RijndaelManaged();
            // The key is the ASCII bytes of the string, so enc must be 16, 24 or 32 characters or
            // the Key setter throws.
            Encrypt.Key = Encoding.ASCII.GetBytes(enc);
            Encrypt.Mode = CipherMode.CBC;
            Encrypt.Padding = PaddingMode.Zeros;
            Encrypt.IV = Encoding.ASCII.GetBytes(CipherConstant.iv);

            // 復号化のためにキーとIVを設定
            Decrypt = new RijndaelManaged();
            Decrypt.Key = Encoding.ASCII.GetBytes(dec);
            Decrypt.Mode = CipherMode.CBC;
            Decrypt.Padding = PaddingMode.Zeros;
            Decrypt.IV = Encoding.ASCII.GetBytes(CipherConstant.iv);
        }

        /// <summary>
        /// UTF-8の文字列を暗号化し、Base64の文字列で返す
        /// </summary>
        public string encrypt(string source)
        {
            byte[] data = Encoding.UTF8.GetBytes(source);
            byte[] crypted = Encrypt.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
            return System.Convert.ToBase64String(crypted);
        }

        /// <summary>
        /// 受信したバイト配列を復号し、ゼロパディングを除いたUTF-8の文字列で返す
        /// </summary>
        public string decrypt(byte[] source)
        {
            byte[] plain = Decrypt.CreateDecryptor().TransformFinalBlock(source, 0, source.Length);
            return Encoding.UTF8.GetString(plain).TrimEnd('\0');
        }
    }
}
