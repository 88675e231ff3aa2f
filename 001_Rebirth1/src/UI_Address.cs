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
		UI_Address_onLeave = UI_Address_Release_Error;
		AP.text = gv.Instance.My.AP.ToString();
		// The list is fetched on every enter; the rows are built in onGetSupporterList.
		RequestHelper.getSupporterList( this );
		base.onEnter( handler );
	}

	public override void onLeave( CompleteEventHandler handler )
	{
		destroyAllChilds( parent );
		base.onLeave( handler );
	}

	#region GetSupporterList
	public void onGetSupporterList( List< Supporter > list )
	{
		createSupporterList( list );
	}

	public void onGetSupporterListFailed()
	{
		CommonErrorHelper.execute( ErrorCode.Error_Data_Get_Failed, UI_Address_onLeave );
	}
	
	private void createSupporterList( List< Supporter > list )
	{
		destroyAllChilds( parent );
		foreach( Supporter supporter in list )
		{
			UI_SupportItem.create( this.gameObject, parent, supporter );
		}
	}
	#endregion

	#region UI Event
	public void onClick_SupportItem( Supporter supporter )
	{
		MenuController.Instance.getMenu< UI_CharacterInfo >( MenuController.Menu_Address_CharacterInfo ).setData( supporter );
		MenuController.Instance.select( MenuController.Menu_Address_CharacterInfo );
	}

	// The supporter rows (UI_SupportItem) send this name, as on the supporter select.
	public void onClick_Supporter( Supporter supporter )
	{
		onClick_SupportItem( supporter );
	}

	public void onClick_AchievementList()
	{
		MenuController.Instance.select( MenuController.Menu_Others_AchievementList );
	}
	#endregion

	#region UI help method
	private static void UI_Address_Release_Error( CommonErrorHelper.Type type )
	{
		MenuController.Instance.back();
	}
	#endregion
}
