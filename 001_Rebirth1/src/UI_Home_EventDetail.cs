using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;
using Rebirth1.Sys;

public class UI_Home_EventDetail : MenuContents 
{
	[SerializeField]
	private GameObject					scrollView;
	[SerializeField]
	private GameObject					parent;
	[SerializeField]
    private UISprite					banner;
	[SerializeField]
    private UILabel						detail;
	[SerializeField]
    private BoxCollider					detailCollider;
	[SerializeField]
	private GameObject					WebDetailButton;


	private EventInfo EventInfoData;

	public override void onEnter(CompleteEventHandler handler)
	{
		// Reads the EventInfo the Home banner tap left in gv.
		setData(gv.Instance.EventInfoData);
		
		// An event without ranking hides the web detail button. Otherwise the prefab's state stays.
		if(!EventInfoData.IsRanking)
		{
			WebDetailButton.SetActive(false);
		}
    }

	private void setData(EventInfo eventInfo)
	{
		this.EventInfoData = eventInfo;
		banner.spriteName = eventInfo.AssetName;
		TextUtil.setLabelText( detail, StringUtil.getEscapeNText(eventInfo.Description) );
	}

	#region callback

	public void onClick_Back()
	{
		cSe.PlayOneShot(eSeId.DECIDE);
		MenuController.Instance.back();
	}
	
	public void onClick_RewardConfirm()
	{
		MenuController.Instance.select(MenuController.Menu_EventDetailReward);
	}
	
	/// <summary>
	/// Goes to the same reward check screen as the reward button.
	/// </summary>
	public void onClick_Mission()
	{
		MenuController.Instance.select(MenuController.Menu_EventDetailReward);
	}
	
	public void onClick_Ranking()
	{
		MenuController.Instance.select(MenuController.Menu_EventDetailRanking);
	}
	
	public void onClick_WebDetailPage()
	{
		// Opens the browser only for a non-empty URL.
		if(!string.IsNullOrEmpty(EventInfoData.Url))
		{
			//ウェブブラウザを立ち上げる
			Application.OpenURL(EventInfoData.Url);
			Debug.Log("url " + EventInfoData.Url);
		}

	}

	#endregion

}
