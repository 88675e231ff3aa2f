using UnityEngine;

public class UI_Friend : MenuContents
{
	public override void onEnter(CompleteEventHandler handler)
	{
		
	}
	
	public void onClick_FriendList()
	{
		// Each button switches to its screen; the switcher leaves this one.
		MenuController.Instance.select( MenuController.Menu_Friend_FriendList );
	}

	public void onClick_FriendSearch()
	{
		MenuController.Instance.select( MenuController.Menu_Friend_FriendSearch );
	}

	public void onClick_IDSearch()
	{
		MenuController.Instance.select( MenuController.Menu_Friend_IDSearch );
	}

	public void onClick_FriendAccept()
	{
		MenuController.Instance.select( MenuController.Menu_Friend_AcceptList );
	}

	public void onClick_FriendRequest ()
	{
		MenuController.Instance.select( MenuController.Menu_Friend_RequestList );
	}

	public void onClick_BulletinBoard ()
	{

	}

	public void onClick_InvitationCord ()
	{
		MenuController.Instance.select( MenuController.Menu_Friend_InviteCode );
	}
}
