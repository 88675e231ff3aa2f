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

            // 復号化のためにキーとIVを設定
            Decrypt = new RijndaelManaged();
            Decrypt.Key = Encoding.ASCII.GetBytes(dec);
            Decrypt.Mode = CipherMode.CBC;
            Decrypt.Padding = PaddingMode.Zeros;
        }
    }
}
