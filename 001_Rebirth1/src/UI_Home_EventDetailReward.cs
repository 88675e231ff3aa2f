using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;
using Rebirth1.Sys;

public class UI_Home_EventDetailReward : MenuContents 
{
	
	private EventInfo EventInfoData;

	public override void onEnter(CompleteEventHandler handler)
	{
		// Reads the EventInfo that the Home banner tap left in gv.

		setData(gv.Instance.EventInfoData);
    }

	private void setData(EventInfo eventInfo)
	{
	}

	#region callback

	public void onClick_Back()
	{
		cSe.PlayOneShot(eSeId.DECIDE);
		MenuController.Instance.back();

	}
	
	#endregion

}
