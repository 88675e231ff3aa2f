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
	}

	#region UI event
	public void onClick_Back()
	{
	}

	public void onClick_FriendApproval( FriendRequest request )
	{
	}

	public void onClick_FriendReject( FriendRequest request )
	{
	}
	#endregion
	#region Network event
	#region GetFriendRequestList
	public void onGetFriendRequestList( List< FriendRequest > list )
	{
	}

	public void onGetFriendRequestListFailed()
	{
	}
	#endregion

	#region AcceptFriend
	public void onAcceptFriend( AcceptFriendResponse result )
	{
	}

	public void onAcceptFriendFailed( int errorCode )
	{
	}
	#endregion

	#region RejectFriend
	public void onRequestRejectFriend( RequestRejectFriendResponse response )
	{
	}

	public void onRequestRejectFriendFailed( int errorCode )
	{
	}
	#endregion

	#region FriendExtend
	public void onClick_ExtendFriend()
	{
	}

	public void onUseCrystal( UseCrystalResponse response )
	{
	}

	public void onUseCrystalFailed( int errorCode )
	{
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
	}

	private static void UI_AcceptList_UseCrystalFailed_Error( CommonErrorHelper.Type type )
	{
	}

	private void UI_AcceptList_Selected_Extend( MessageBox.Selected selected )
	{
	}

	private static void UI_AcceptList_Release_Error( CommonErrorHelper.Type type )
	{
	}
	#endregion
}
