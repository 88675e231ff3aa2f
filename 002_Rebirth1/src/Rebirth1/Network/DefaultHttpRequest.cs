using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;

namespace Rebirth1.Network
{
    /// <summary>
    /// HTTPリクエスト
    /// </summary>
    public partial class DefaultHttpRequest : HttpClient.IEventListener
    {
        private ContainerHttpRequest request;		/// リクエスト
        private IEventListener target;			/// HTTP通信イベント通知先

        /// <summary>
        /// Pairs one request with the listener to notify. This object itself is handed to
        /// HttpClient as the callback target.
        /// </summary>
        public DefaultHttpRequest(ContainerHttpRequest request, IEventListener target)
        {
            this.request = request;
            this.target = target;
        }

        public ContainerHttpRequest Request
        {
            private set { this.request = value; }
            get { return request; }
        }

        public IEventListener Target
        {
            private set { this.target = value; }
            get { return target; }
        }

        /// <summary>
        /// 通信開始通知
        /// </summary>
        public void onStart(HttpClient http)
        {
            this.target.onStart();
        }

        /// <summary>
        /// 通信進捗通知
        /// </summary>
        public void onProgress(HttpClient http, float progress)
        {
            this.target.onProgress(progress);
        }

        /// <summary>
        /// 通信成功通知
        /// </summary>
        public void onSuccess(HttpClient http, HttpResponse response)
        {
            // 受信データフィールド生成
            var data = new DefaultField(load(response.Body));

            // リスナーは通常処理
            if (target is DefaultRequestListener)
            {
                // Only DefaultRequestListener targets get onSuccess; any other IEventListener gets
                // no success call. The body is loaded once for DefaultField and again for the
                // result.
                target.onSuccess(data, load(response.Body));
                return;
            }
        }

        /// <summary>
        /// 受信データ読み込み
        /// Base64の暗号文をバイト配列にして復号し、JSONを辞書に変換する
        /// </summary>
        private Dictionary<string, object> load(string body)
        {
            var json = Cipher.Instance.Crypt.decrypt(System.Convert.FromBase64String(body));
            return Json.Deserialize(json) as Dictionary<string, object>;
        }

        /// <summary>
        /// 通信エラー通知
        /// </summary>
        public void onError(HttpClient http, HttpResponse response)
        {
            // Errors are forwarded to every listener type, unlike success.
            this.target.onError(response);
        }

        /// <summary>
        /// HTTPリクエストを送信する
        /// </summary>
        public virtual void send()
        {
            // Sends the request as is, without encryption; CipherHttpRequest overrides this to
            // encrypt first.
            HttpClient.send(this.request, this);
        }

        /// <summary>
        /// HTTPリクエストを送信する
        /// </summary>
        public static void send(ContainerHttpRequest request, IEventListener target)
        {
            new DefaultHttpRequest(request, target).send();
        }

        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onStart();									// 通信開始
            void onProgress(float progress);				// 通信進捗
            void onSuccess(DefaultField field, Dictionary<string, object> result);		// 通信成功
            void onError(HttpResponse response);			// 通信エラー
        }

        /// <summary>
        /// 通信結果デフォルトフィールド
        /// </summary>
        public class DefaultField
        {
            /// <summary>
            /// バージョン
            /// </summary>
            public string Version { private set; get; }

            /// <summary>
            /// サーバーからのレスポンス
            /// 正常：200　メンテナンス：503　アップデート：380　その他はエラー
            /// </summary>
            public int Code { private set; get; }

            /// <summary>
            /// レスポンス値
            /// </summary>
            public string Time { private set; get; }

            /// <summary>
            /// メインの流れ・ミッション選択画面からの通信の結果(UseCrystalResponseが比べる)
            /// このゲームにはその流れが無いので設定されない
            /// </summary>
            public static DefaultField MainFlow { private set; get; }
            public static DefaultField SelectMission { private set; get; }

            /// <summary>
            /// Needs the "version", "code" and "time" keys, and a missing key throws
            /// KeyNotFoundException. "code" must arrive boxed as a long: (int)(long) unboxes it,
            /// and any other boxed type throws InvalidCastException.
            /// </summary>
            public DefaultField(Dictionary<string, object> response)
            {
                this.Version = (string)response["version"];
                this.Code = (int)(long)response["code"];
                this.Time = (string)response["time"];
            }
        }
    }
}
