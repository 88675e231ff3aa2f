using System;
using System.Collections.Generic;
using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// Implementing GetSupporterListListener.IEventListener requires both onGetSupporterList and
/// onGetSupporterListFailed.
/// </summary>
public class UI_Address : MenuContents, GetSupporterListListener.IEventListener
{
	#region member
	[SerializeField]
	private GameObject parent;

	[SerializeField]
	private UILabel AP;

	/// <summary>
	/// Static, so every UI_Address instance shares this handler.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler UI_Address_onLeave;
	#endregion

	public override void onEnter( CompleteEventHandler handler )
	{
	}

	public override void onLeave( CompleteEventHandler handler )
	{
	}

	#region GetSupporterList
	public void onGetSupporterList( List< Supporter > list )
	{
	}

	public void onGetSupporterListFailed()
	{
	}
	
	private void createSupporterList( List< Supporter > list )
	{
	}
	#endregion

	#region UI Event
	public void onClick_SupportItem( Supporter supporter )
	{
	}

	public void onClick_AchievementList()
	{
	}
	#endregion

	#region UI help method
	private static void UI_Address_Release_Error( CommonErrorHelper.Type type )
	{
	}
	#endregion
}
