using UnityEngine;
using System.Runtime.InteropServices;
#if !UNITY_IOS
using static WebViewPlugin;
#endif

public partial class mbWebViewObject : MonoBehaviour
{
	// コールバック
	private System.Action<string> m_callback;
	private System.Action m_onFinishCallback;
	private System.Action<int, string, string> m_onFailCallback;
	
	// インスタンス取得
#if !UNITY_ANDROID || UNITY_EDITOR
	private System.IntPtr m_webView;
#else
	private AndroidJavaObject m_webView;
#endif
	
	// 表示状況
	private bool m_visibility;

#if UNITY_IOS
	[DllImport ("__Internal")]
	private static extern System.IntPtr _WebViewPlugin_Init(string gameObject, string scheme);

	[DllImport ("__Internal")]
	private static extern int _WebViewPlugin_Destroy(System.IntPtr instance);

	[DllImport ("__Internal")]
		private static extern void _WebViewPlugin_SetMargins(System.IntPtr instance, int left, int top, int right, int bottom);

	[DllImport ("__Internal")]
	private static extern void _WebViewPlugin_SetVisibility(System.IntPtr instance, bool visibility);

	[DllImport ("__Internal")]
	private static extern void _WebViewPlugin_LoadURL(System.IntPtr instance, string url);

	[DllImport ("__Internal")]
	private static extern void _WebViewPlugin_EvaluateJS(System.IntPtr instance, string url);
#endif

	/// <summary>
	/// このクラスの初期設定
	/// </summary>
	public void Init(System.Action<string> cb, System.Action finishcb, System.Action<int, string, string> failcb, string scheme = null)
	{
		// コーバック
		this.m_callback = cb;
		this.m_onFinishCallback = finishcb;
		this.m_onFailCallback = failcb;
		
		#if !UNITY_ANDROID || UNITY_EDITOR
		// インスタンス取得
		m_webView = _WebViewPlugin_Init(gameObject.name, scheme);
		#else
		{
			m_webView = new AndroidJavaObject( "net.gree.unitywebview.ReWebView" );
			m_webView.Call( "Init", gameObject.name, scheme );
		}
		#endif
		
		// 表示状況
		this.m_visibility = false;
	}
	
	/// <summary>
	/// このクラスの初期設定
	/// コールバックなし(メソッドの重複回避のために処理内容も重複させず、設定用メソッドを共有させるように)
	/// </summary>
	public void Init(System.Action<string> cb)
	{
		this.Init(cb, null, null);
	}

	/// WebView を、指定されたサイズと位置で表示する。
	public void SetCenterPositionWithScale(Vector2 center, Vector2 size)
	{
		Rect rect = new Rect();
		center.y = Screen.height / 2 - center.y;
	    rect.width  = size.x;
	    rect.height = size.y;
	    rect.x      = center.x - rect.width  / 2 + Screen.width  / 2;
	    rect.y      = center.y - rect.height / 2;

		SetMargins((int)rect.x, (int)rect.y, (int)(Screen.width - rect.xMax), (int)(Screen.height - rect.yMax));
		SetVisibility(true);
	}

	public void SetBackgroundColor (Color color, bool opaque)
	{
#if !UNITY_ANDROID || UNITY_EDITOR
		_WebViewPlugin_SetBackgroundColor(m_webView, color.r, color.g, color.b, opaque);
#else
		m_webView.Call("SetBackgroundColor", color.r*255, color.g*255, color.b*255, opaque?255:0);
#endif
	}

	public void SetScrollable(bool scrollable)
	{
#if !UNITY_ANDROID || UNITY_EDITOR
		_WebViewPlugin_SetScrollable(m_webView, scrollable);
#else
		m_webView.Call("SetScrollable", scrollable);
#endif
	}

	public void SetBounceMode (bool vertical, bool horizontal)
	{
#if !UNITY_ANDROID || UNITY_EDITOR
		_WebViewPlugin_SetBounceMode(m_webView, vertical, horizontal);
#else
		m_webView.Call("SetBounceMode", vertical, horizontal);
#endif
	}

	public void SetDelaysTouchesEnable (bool defferrable)
	{
#if !UNITY_ANDROID || UNITY_EDITOR
		_WebViewPlugin_SetDelaysTouchesEnable(m_webView, defferrable);
#else
		m_webView.Call("SetDelaysTouchesEnable", defferrable);
#endif
	}
	
	void OnDestroy()
	{
#if !UNITY_ANDROID || UNITY_EDITOR
		if (m_webView == System.IntPtr.Zero)
			return;
#else
		if (m_webView == null)
			return;
#endif
		
		#if !UNITY_ANDROID || UNITY_EDITOR
		_WebViewPlugin_Destroy (m_webView);
		#else
		m_webView.Call("Destroy");
		#endif
	}

	/// <summary>
	/// WebView表示(UIKitマージン設定)
	/// </summary>
	public void SetMargins (int left, int top, int right, int bottom)
	{
		#if !UNITY_ANDROID || UNITY_EDITOR
		_WebViewPlugin_SetMargins (m_webView, left, top, right, bottom);
		#else
		m_webView.Call ("SetMargins", left, top, right, bottom);
		#endif
	}
	
	/// <summary>
	/// WebView表示設定
	/// </summary>
	public void SetVisibility (bool v)
	{
		#if !UNITY_ANDROID || UNITY_EDITOR
		_WebViewPlugin_SetVisibility (m_webView, v);
		#else
		m_webView.Call ("SetVisibility", v);
		#endif

		this.m_visibility = v;
	}
	
	/// <summary>
	/// URLリクエスト
	/// </summary>
	public void LoadURL (string url)
	{
		#if !UNITY_ANDROID || UNITY_EDITOR
		_WebViewPlugin_LoadURL (m_webView, url);
		#else
		AndroidJNI.AttachCurrentThread();
		m_webView.Call("LoadURL", url);
		#endif
	}
	
	public void ReloadURL()
	{
		#if !UNITY_ANDROID || UNITY_EDITOR
		reWebView_ReloadURL(m_webView);
		#endif
	}
	
	public void ClearContent()
	{
		#if !UNITY_ANDROID || UNITY_EDITOR
		reWebView_ClearContent();
		#endif
	}

	public void EvaluateJS (string js)
	{
		#if !UNITY_ANDROID || UNITY_EDITOR
		_WebViewPlugin_EvaluateJS (m_webView, js);
		#else
		AndroidJNI.AttachCurrentThread();
		m_webView.Call("EvaluateJS", js);
		#endif
	}


	/// <summary>
	/// メッセージ受信
	/// </summary>
	public void CallFromJS (string message)
	{
		if (m_callback != null) m_callback(message);
	}
	
	public void CallOnFinish (string a)
	{
		if (m_onFinishCallback != null) m_onFinishCallback();
	}
	public void CallOnFail (string message)
	{
		if (m_onFailCallback != null)
		{
			mbErrorParser parser = new mbErrorParser(message);
			m_onFailCallback(parser.ErrorCode(), parser.Describe(), parser.FailingUrl());
		}
	}
}
