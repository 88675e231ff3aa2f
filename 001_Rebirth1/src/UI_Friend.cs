using UnityEngine;

public class UI_Friend : MenuContents
{
	public override void onEnter(CompleteEventHandler handler)
	{
		
	}
	
	public void onClick_FriendList()
	{
		// Each button opens its screen under the shared parent, then calls onLeave on the new node
		// and on this screen with empty handlers.
		MenuContents node = MenuBase.openMenu( Constants.ResourcePath.UI_CONTENTS_PREFAB_FRIEND, this.parent ) as MenuContents;
		node.onLeave(delegate(){});
		onLeave(delegate(){});
	}

	public void onClick_FriendSearch()
	{
		MenuContents node = MenuBase.openMenu( Constants.ResourcePath.UI_CONTENTS_PREFAB_FRIEND_SEARCH, this.parent ) as MenuContents;
		node.onLeave(delegate(){});
		onLeave(delegate(){});
	}

	public void onClick_IDSearch()
	{
		// The two strings are method names handed to the window, so renaming those methods breaks
		// the link.
		UI_FriendIDSearchWindow.create (this.gameObject, this.gameObject, "onSearchId", "CloseIdCancel");
	}

	public void onClick_FriendAccept()
	{
		MenuContents node = MenuBase.openMenu( Constants.ResourcePath.UI_CONTENTS_PREFAB_FRIEND_RECEIVE, this.parent ) as MenuContents;
		node.onLeave(delegate(){});
		onLeave(delegate(){});
	}

	public void onClick_FriendRequest ()
	{
		MenuContents node = MenuBase.openMenu( Constants.ResourcePath.UI_CONTENTS_PREFAB_FRIEND_REQUEST, this.parent ) as MenuContents;
		node.onLeave(delegate(){});
		onLeave(delegate(){});
	}

	public void onClick_BulletinBoard ()
	{

	}

	public void onClick_InvitationCord ()
	{

	}
}
