using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;
using Rebirth1.Sys;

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
		// Reads the EventInfo that the Home banner tap left in gv.
		setData(gv.Instance.EventInfoData);
		
		// Defaults: reward shown, mission hidden. Only a Boss event with a current user event
		// changes them.
		RewardButton.SetActive( true );
		MissionButton.SetActive( false );
		
		//ボスイベント　＋　ミッション中
		if ((EventInfoData.EventMenuType == GameEnum.EventMenuType.Boss) && (EventInfoData.CurrentUserEvent != null))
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
		banner.spriteName = eventInfo.AssetName;
		TextUtil.setLabelText( detail, StringUtil.getEscapeNText(eventInfo.Description) );

		GameObject prefab = Resources.Load<GameObject>( Constants.ResourcePath.UI_EVENT_DETAIL_ITEM_PREFAB );

		// One detail row per mission, in list order.
		foreach (EventScoreMission mission in eventInfo.Missions)
		{
			EventDetailItem.create(gameObject, eventItemParent, mission);
		}

	}

	/// <summary>
	/// The screen stays for the next visit, so its rows go when it is left.
	/// </summary>
	public override void onLeave(CompleteEventHandler handler)
	{
		destroyAllChilds( eventItemParent );
		base.onLeave(handler);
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

	#endregion

}
