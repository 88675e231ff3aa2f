using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;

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
		// Reads the EventInfo passed under EVENT_INFO by the Home banner tap.
		setData((EventInfo)reuseTransitionData( TransitionKey.EVENT_INFO ));
		
		// A flag of 0 hides the web detail button. Any other value leaves the prefab's state.
		if(EventInfoData.VisibleRankingFlag == 0)
		{
			WebDetailButton.SetActive(false);
		}
    }

	private void setData(EventInfo eventInfo)
	{
		this.EventInfoData = eventInfo;
		banner.spriteName = AtlasUtil.getEventSpriteName( eventInfo.SpriteIndex() );
		TextUtil.setLabelText( detail, StringUtil.getEscapeNText(eventInfo.Description) );
	}

	#region callback

	public void onClick_Back()
	{
		getSoundManager().playDcisionSe();
		GroundManager.onClickBackButton();
	}
	
	public void onClick_RewardConfirm()
	{
		gameObject.transform.parent.gameObject
			.GetComponent<MenuGround>()
			.enter(ContentsType.Home_EventRewardcheck, new TransitionData(TransitionKey.EVENT_INFO, EventInfoData));
		transitionMenu(ContentsType.Home_EventRewardcheck, Transition.GoBack);
	}
	
	/// <summary>
	/// Goes to the same reward check screen as the reward button.
	/// </summary>
	public void onClick_Mission()
	{
		gameObject.transform.parent.gameObject
			.GetComponent<MenuGround>()
			.enter(ContentsType.Home_EventRewardcheck, new TransitionData(TransitionKey.EVENT_INFO, EventInfoData));
		transitionMenu(ContentsType.Home_EventRewardcheck, Transition.GoBack);
	}
	
	public void onClick_Ranking()
	{
		gameObject.transform.parent.gameObject
			.GetComponent<MenuGround>()
			.enter(ContentsType.Home_EventRanking, new TransitionData(TransitionKey.EVENT_INFO, EventInfoData));
		transitionMenu(ContentsType.Home_EventRanking, Transition.GoBack);
	}
	
	public void onClick_WebDetailPage()
	{
		// Opens the browser only for a non-empty URL.
		if(!EventInfoData.WebdetailPageUrl.isNullOrEmpty())
		{
			//ウェブブラウザを立ち上げる
			Application.OpenURL(EventInfoData.WebdetailPageUrl);
			LogUtil.Log("url", EventInfoData.WebdetailPageUrl);
		}
	}

	#endregion

}
