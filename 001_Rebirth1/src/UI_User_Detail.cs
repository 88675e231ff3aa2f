/*
 * Sends a search by friend code for the ID and fills the labels from the first user found;
 * TextUtil skips any label that is null.
 */
using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;

/// <summary>
/// Another user's details (name, level, comment), looked up by the user's ID.
/// </summary>
public class UI_User_Detail : MenuContents, SearchUserListener.IEventListener
{
	[SerializeField]
	private UILabel					userName;
	[SerializeField]
	private UILabel					level;
	[SerializeField]
	private UILabel					comment;

	public void setData( string userId )
	{
		SearchUserRequest.send( new SearchUserListener( this ), GameEnum.SearchUserType.FriendCode, userId );
	}

	public void onSearchUser( SearchUserResponse result )
	{
		FriendRequest user = result.Result[0];
		TextUtil.setLabelText( this.userName, user.Name );
		TextUtil.setLabelText( this.level, user.Level.ToString() );
		TextUtil.setLabelText( this.comment, user.Introduction );
	}

	public void onSearchUserFailed( int errorCode )
	{
		// A failed search goes to the common error handler with no follow-up, leaving the labels
		// as they were.
		CommonErrorHelper.execute( errorCode, null );
	}
}
