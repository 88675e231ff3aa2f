using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;
using Rebirth1.Sys;

public class UI_Home_EventDetailReward : MenuContents,
	Rebirth1.Network.IGetEventMissionListListener
{
	[SerializeField]
	private UILabel						rewardLabel;
	
	private EventInfo EventInfoData;

	public override void onEnter(CompleteEventHandler handler)
	{
		// Reads the EventInfo that the Home banner tap left in gv.

		setData(gv.Instance.EventInfoData);
    }

	private void setData(EventInfo eventInfo)
	{
		this.EventInfoData = eventInfo;
		rewardLabel.text = "";
		RequestHelper.getEventMissionListFromEventId(this, eventInfo);
	}

	/// <summary>
	/// Each event mission's reward and the points still needed for it.
	/// </summary>
	public void onGetEventMissionList(System.Collections.Generic.List<EventMission> list)
	{
		System.Text.StringBuilder text = new System.Text.StringBuilder();
		foreach (EventMission mission in list)
		{
			text.AppendLine(mission.AchieveRewardMessage + " " + mission.Count + "/" + mission.NextRewardCount);
		}
		rewardLabel.text = text.ToString().TrimEnd();
	}

	#region callback

	public void onClick_Back()
	{
		cSe.PlayOneShot(eSeId.DECIDE);
		MenuController.Instance.back();

	}
	
	#endregion

}
