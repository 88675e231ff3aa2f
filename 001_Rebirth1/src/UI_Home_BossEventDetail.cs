using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;

public class UI_Home_BossEventDetail : MenuContents 
{
	[SerializeField]
	private GameObject					scrollView;
	[SerializeField]
	private GameObject					eventItemParent;
	[SerializeField]
    private UISprite					banner;
	[SerializeField]
    private UILabel						detail;
	[SerializeField]
    private BoxCollider					detailCollider;
	[SerializeField]
	private GameObject					RewardButton;
	[SerializeField]
	private GameObject					MissionButton;

	private EventInfo EventInfoData;

	public override void onEnter(CompleteEventHandler handler)
	{
		// Reads the EventInfo passed under EVENT_INFO by the Home banner tap.
		setData((EventInfo)reuseTransitionData(TransitionKey.EVENT_INFO));
		
		// Defaults: reward shown, mission hidden. Only a Boss event with a current user event
		// changes them.
		RewardButton.SetActive( true );
		MissionButton.SetActive( false );
		
		//ボスイベント　＋　ミッション中
		if ((EventInfoData.EventType == GameEnum.EventType.Boss) && (EventInfoData.CurrentUserEvent != null))
		{
			// A cleared mission shows the reward button. Otherwise the mission button replaces it.
			if(EventInfoData.CurrentUserEvent.MissionClearedAt != null)
			{
				//クリア済み
				RewardButton.SetActive( true );
				MissionButton.SetActive( false );
			}
			else
			{
				//ミッション中
				RewardButton.SetActive( false );
				MissionButton.SetActive( true );
			}
		}
	}

	private void setData(EventInfo eventInfo)
	{
		this.EventInfoData = eventInfo;
		banner.spriteName = AtlasUtil.getEventSpriteName ( eventInfo.SpriteIndex() );
		TextUtil.setLabelText( detail, StringUtil.getEscapeNText(eventInfo.Description) );

		GameObject prefab = Resources.Load<GameObject>( Constants.ResourcePath.UI_EVENT_DETAIL_ITEM_PREFAB );

		// One detail row per mission, in list order.
		foreach (EventScoreMission mission in eventInfo.Missions)
		{
			EventDetailItem.create(gameObject, eventItemParent, mission);
		}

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
	#endregion

}
