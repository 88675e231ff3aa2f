using UnityEngine;
using UnityLibs.Network;
using JsonFx.Json;
using UnityLibs.Cryptography;

namespace Rebirth1.Network
{
    /// <summary>
    /// 暗号化リクエスト
    /// </summary>
    public class CipherHttpRequest : DefaultHttpRequest
    {
        /// <summary>
        /// Same request and listener pairing as the base class; only send() differs.
        /// </summary>
        public CipherHttpRequest(ContainerHttpRequest request, IEventListener target) : base(request, target)
        {
        }

        /// <summary>
        /// リクエスト送信
        /// </summary>
        public override void send()
        {
            // アプリのバージョン
            Request.addPostData("appVer", HttpClient.APP_VERSION);

            // JSON変換
            JsonWriterSettings settings = new JsonWriterSettings();
            // With no type hint, the JSON holds only the posted values and no .NET type names.
            settings.TypeHintName = null;
            var writer = new JsonWriter(settings);
            // All post data, including the "appVer" added just above, is serialised as one JSON
            // object and encrypted as a whole.
            var json = writer.Write(Request.PostData);

            // 暗号化
            HttpClient.Instance.send(Request.getUrl(), CipherConstant.method, Cipher.Instance.Crypt.encrypt(json), Request.Header, this);
        }

        /// <summary>
        /// HTTPリクエストを送信する
        /// </summary>
        public static void send(ContainerHttpRequest request, IEventListener target)
        {
            // The static entry point every request class uses. It wraps and sends in one step, and
            // the wrapper then receives the HTTP callbacks.
            new CipherHttpRequest(request, target).send();
        }
    }
}
