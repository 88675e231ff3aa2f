using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;

public class UI_Home_EventDetailRanking : MenuContents 
{
	
	private EventInfo EventInfoData;

	public override void onEnter(CompleteEventHandler handler)
	{
		// Reads the EventInfo passed under EVENT_INFO by the detail screen's ranking button.
		setData((EventInfo)reuseTransitionData( TransitionKey.EVENT_INFO ));
    }

	private void setData(EventInfo eventInfo)
	{
	}

	#region callback

	public void onClick_Back()
	{
		getSoundManager().playDcisionSe();
		GroundManager.onClickBackButton();
	}
	
	#endregion

}
