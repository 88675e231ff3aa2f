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
    }
}
