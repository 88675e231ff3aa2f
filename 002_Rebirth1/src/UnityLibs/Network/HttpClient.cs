using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UnityLibs.Network
{
	/// <summary>
	/// Each send creates a new GameObject hosting one HttpClient. It runs a single request as a
	/// coroutine and destroys itself when done.
	/// </summary>
	public class HttpClient : MonoBehaviour
	{
		public interface IEventListener 
		{
			void onStart(HttpClient http);
			void onProgress(HttpClient http, float progress);
			void onSuccess(HttpClient http, HttpResponse response);
			void onError(HttpClient http, HttpResponse response);
		}

		private const float Listener_Limit_Time = 30f;

		/// <summary>
		/// アプリのバージョン(送信データの"appVer"、サーバーは"version"で返す)
		/// </summary>
		public const string APP_VERSION = "1.0.0";

		/// <summary>
		/// Cipherと同じ常駐オブジェクトにあるHttpClient
		/// </summary>
		public static HttpClient Instance {
			get { return Cipher.Instance.GetComponent<HttpClient>(); }
		}
		
		
		private HttpRequest _request;
		private IEventListener _listener;


		public HttpClient()
		{
		}

		public HttpRequest Request {
			get { return _request; }
			private set { _request = value; }
		}

		public IEventListener Listener {
			get { return _listener; }
			private set { _listener = value; }
		}

        private void Start()
        {
        }

		public static void send(HttpRequest request, IEventListener target)
		{
			HttpClient http = new GameObject("HttpClient").AddComponent<HttpClient>();

			IEnumerator coroutine = http.sendCoroutine(request, target);
            http.StartCoroutine(coroutine);
		}

		/// <summary>
		/// 文字列データを一つのポストデータとして送る。送信は通信ごとのHttpClientが行う。
		/// </summary>
		/// <param name="name">ポストデータ名</param>
		/// <param name="data">送るデータ</param>
		/// <param name="header">追加のポストデータ(nullなら無し)</param>
		public void send(string url, string name, string data, Hashtable header, IEventListener target)
		{
			HttpRequest request = new HttpRequest(url);
			request.Header = (header != null) ? header : new Hashtable();
			request.Body = new Hashtable();
			request.Body[name] = data;
			send(request, target);
		}

		/**
		 * 
		 * @param target 通信終了時の通知先.
		 * 
		 */		
		private IEnumerator sendCoroutine(HttpRequest request, IEventListener target) {
			Request = request;
			Listener = target;
			// target must not be null. onStart fires before the null check, so a null request
			// still gets onStart, but it never gets onSuccess or onError.
			target.onStart(this);
	
			if(request == null) {
				Debug.LogWarning("uri = null");
				finishAndDestroy();
				yield break;
			}

			string url = request.Url;
            WWWForm form = new WWWForm();

            // Header entries are posted as form fields, not as HTTP headers, and their values must
            // be strings.
            IEnumerator e = request.Header.Keys.GetEnumerator();
			while(e.MoveNext()) {
				string name = (string)e.Current;
				string data = (string)request.Header[name];
                form.AddField(name, data);
			}

			e = request.Body.Keys.GetEnumerator();
			while(e.MoveNext()) {
                string name = (string)e.Current;
                // A byte[] value is sent as binary data; any other value is cast to string, and
                // that cast throws for other types.
                byte[] data = request.Body[name] as byte[];
                if (data != null)
                {
                    form.AddBinaryData(name, data);
                }
                else
                {
                    form.AddField(name, (string)request.Body[name]);
                }
			}

			WWW www = new WWW(url, form);
			while(!www.isDone) {
				target.onProgress(this, www.progress);
				// Waits one frame, so onProgress runs once per frame until the download finishes.
				yield return 0;
			}
	
			var body = www.text;
			var error = www.error;

			var headers = new Dictionary<string, string>();
            e = www.responseHeaders.Keys.GetEnumerator();
			while(e.MoveNext()) {
				string name = (string)e.Current;
				string data = (string)www.responseHeaders[name];
				headers.Add(name, data);
			}
			www.Dispose();

			var response = new HttpResponse(body, error, headers);

			// An empty body with no error still counts as a failure and goes to onError.
			bool isOk = string.IsNullOrEmpty(error) && !string.IsNullOrEmpty(body);

			if(isOk) {
                target.onSuccess(this, response);
            }
			else {
                target.onError(this, response);
			}

			finishAndDestroy();
		}

		/// <summary>
		/// Drops both references before destroying the host object, which also ends the coroutine.
		/// </summary>
		private void finishAndDestroy() {
			_request = null;
			_listener = null;
			Destroy(gameObject);
		}
	}
}
