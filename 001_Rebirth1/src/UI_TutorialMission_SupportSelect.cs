using System.Collections.Generic;
using Rebirth1.Network;
using Rebirth1.Model;

/// <summary>
/// Implementing GetSupporterListListener.IEventListener requires both onGetSupporterList and
/// onGetSupporterListFailed to stay public with these signatures.
/// </summary>
public class UI_TutorialMission_SupportSelect : TutorialMenuContents, GetSupporterListListener.IEventListener
{
	public enum ButtonFilter
	{
		MissionStart,
		SelectCharacter,
		SelectCancel,
		CmnBtnChange,
		List1,
		List2,
		List3
	};

	public override void onEnter(CompleteEventHandler handler)
	{
	}

	#region GetSupporterList
	public void onGetSupporterList( List< Supporter > list )
	{
	}

	public void onGetSupporterListFailed()
	{
	}
	#endregion
}
