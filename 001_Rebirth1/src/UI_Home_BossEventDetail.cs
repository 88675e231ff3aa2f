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
		
		// Defaults: reward shown, mission hidden. Only a Boss event with a reward still to earn
		// changes them.
		RewardButton.SetActive( true );
		MissionButton.SetActive( false );
		
		//ボスイベント　＋　ミッション中
		if ((EventInfoData.EventMenuType == GameEnum.EventMenuType.Boss) && (EventInfoData.EndDate > System.DateTime.Now))
		{
			// A received reward shows the reward button. Otherwise the mission button replaces it.
			if(EventInfoData.IsReward)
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
		TextUtil.setLabelText( detail, StringUtil.getEscapeNText(RebirthUtil.getLocalizedMessage(eventInfo.Description.ToString())) );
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
