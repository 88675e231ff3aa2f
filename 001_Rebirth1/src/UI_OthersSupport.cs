using UnityEngine;
using Rebirth1.Network;

/// <summary>
/// Support window: asks the server for the support page's URL and shows that page in its web view.
/// </summary>
public class UI_OthersSupport : MonoBehaviour, GetSupportPageUrlListener.IEventListener
{
	[SerializeField]
	private mbWebViewObject webView;

	void Start()
	{
		RequestHelper.getSupportPageUrl(this);
	}

	public void onGetSupportPageUrl(GetSupportPageUrlResponse response)
	{
		webView.Init(null);
		webView.LoadURL(response.SupportPageUrl);
		webView.SetVisibility(true);
	}

	public void onGetSupportPageUrlFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, null);
	}

	public void onClick_Close()
	{
		GameObject.Destroy(gameObject);
	}
}
