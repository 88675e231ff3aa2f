using UnityEngine;

/// <summary>
/// Window of the user an ID search found: one row (UI_User_SearchResult). A click on it offers the
/// friend request on the ID search screen and closes the window.
/// </summary>
public class UI_FriendsSearchResult : UI_User_SearchResult
{
	public void displayFriendRequest( gv.OtherUser user )
	{
		this.target = MenuController.Instance.getMenu<UI_IdSearch>( MenuController.Menu_Friend_IDSearch ).gameObject;
		addUser( user, user.Name, user.Level );
	}
}
