using System;
using System.Collections.Generic;
using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// Each request has a success callback and a failure callback. Failures that take an int errorCode
/// are accept, reject and crystal use. The friend-request-list failure takes no argument.
/// </summary>
public class UI_AcceptList : MenuContents, AcceptFriendListener.IEventListener, UseCrystalListener.IEventListener, RequestRejectFriendListener.IEventListener, GetFriendRequestListListener.IEventListener
{
	#region member
	/// <summary>
	/// Private compile-time constants. Their values are inlined wherever they are read.
	/// </summary>
	private const int UseGemForExtendFriend = 1;

	private const int ExtendFriendCount = 5;

	[SerializeField]
	private GameObject parent;

	[SerializeField]
	private GameObject requestNum;

	/// <summary>
	/// These handlers are static, so one value is shared by every UI_AcceptList instance rather
	/// than owned by a single screen.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler UI_AcceptList_onLeave;

	private static CommonErrorHelper.CompleteHandler UI_AcceptList_onAcceptFriendFailed;

	private static CommonErrorHelper.CompleteHandler UI_AcceptList_onRejectFriendFailed;

	private static CommonErrorHelper.CompleteHandler UI_AcceptList_onUseCrystalFailed;
	#endregion

	public override void onEnter( CompleteEventHandler handler )
	{
		UI_AcceptList_onLeave = UI_AcceptList_Release_Error;
		UI_AcceptList_onAcceptFriendFailed = UI_AcceptList_Server_Error;
		UI_AcceptList_onRejectFriendFailed = UI_AcceptList_Server_Error;
		UI_AcceptList_onUseCrystalFailed = UI_AcceptList_UseCrystalFailed_Error;
		RequestHelper.getFriendRequestList( this );
		base.onEnter( handler );
	}

	#region UI event
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}

	public void onClick_FriendApproval( FriendRequest request )
	{
		RequestHelper.acceptFriend( this, request.Id );
	}

	public void onClick_FriendReject( FriendRequest request )
	{
		RequestHelper.requestRejectFriend( this, request );
	}
	#endregion
	#region Network event
	#region GetFriendRequestList
	public void onGetFriendRequestList( List< FriendRequest > list )
	{
		// Only the requests this player received; the sent ones are on the request list.
		destroyAllChilds( parent );
		List< FriendRequest > received = list.FindAll( request => request.IsReceive );
		foreach( FriendRequest request in received )
		{
			UI_FriendReceiveUser.create( this.gameObject, parent, request );
		}
		TextUtil.setLabelText( requestNum, received.Count.ToString() );
	}

	public void onGetFriendRequestListFailed()
	{
		CommonErrorHelper.execute( ErrorCode.Error_Data_Get_Failed, UI_AcceptList_onLeave );
	}
	#endregion

	#region AcceptFriend
	public void onAcceptFriend( AcceptFriendResponse result )
	{
		gv.Instance.My.FriendCount++;
		RequestHelper.getFriendRequestList( this );
	}

	public void onAcceptFriendFailed( int errorCode )
	{
		// A full friend list can be extended with gems, and the request accepted after.
		if( errorCode == ErrorCode.Error_Friend_Count_Limit )
		{
			onClick_ExtendFriend();
			return;
		}
		CommonErrorHelper.execute( errorCode, UI_AcceptList_onAcceptFriendFailed );
	}
	#endregion

	#region RejectFriend
	public void onRequestRejectFriend( RequestRejectFriendResponse response )
	{
		RequestHelper.getFriendRequestList( this );
	}

	public void onRequestRejectFriendFailed( int errorCode )
	{
		CommonErrorHelper.execute( errorCode, UI_AcceptList_onRejectFriendFailed );
	}
	#endregion

	#region FriendExtend
	public void onClick_ExtendFriend()
	{
		string message = StringUtil.getMessageText( RebirthUtil.getLocalizedMessage( Constants.Message.GEM_USE_TOP ), UseGemForExtendFriend, ExtendFriendCount );
		MessageBox.Instance.yesNo( "", message, handler: UI_AcceptList_Selected_Extend );
	}

	public void onUseCrystal( UseCrystalResponse response )
	{
		gv.Instance.My.Crystal -= UseGemForExtendFriend;
		gv.Instance.My.LimitedFriendCount += ExtendFriendCount;
	}

	public void onUseCrystalFailed( int errorCode )
	{
		// A short wallet opens the gem shop.
		if( errorCode == UseCrystalListener.NOT_ENOUGH_WALLET )
		{
			CommonErrorHelper.execute( errorCode, UI_AcceptList_CrystalShortage_Error );
			return;
		}
		CommonErrorHelper.execute( errorCode, UI_AcceptList_onUseCrystalFailed );
	}
	#endregion
	#endregion
	#region UI help method
	/// <summary>
	/// Static helpers can reach only the static handler fields, not instance members.
	/// </summary>
	private static void UI_AcceptList_Server_Error( CommonErrorHelper.Type type )
	{
	}

	private static void UI_AcceptList_CrystalShortage_Error( CommonErrorHelper.Type type )
	{
		MenuController.Instance.select( MenuController.Menu_Shop_Jem );
	}

	private static void UI_AcceptList_UseCrystalFailed_Error( CommonErrorHelper.Type type )
	{
	}

	private void UI_AcceptList_Selected_Extend( MessageBox.Selected selected )
	{
		MessageBox.Instance.close();
		if( selected == MessageBox.Selected.Yes )
		{
			UseCrystalRequest.send( new UseCrystalListener( this ), GameEnum.Shop.EXPAND_FRIEND );
		}
	}

	private static void UI_AcceptList_Release_Error( CommonErrorHelper.Type type )
	{
	}
	#endregion
}
