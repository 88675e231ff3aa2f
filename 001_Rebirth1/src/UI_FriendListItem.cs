using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;

/// <summary>
/// Grid row for one friend. FriendData can be read from outside, but only setFriendData assigns it.
/// </summary>
public class UI_FriendListItem : MonoBehaviour, FriendGrid.IFriend
{
	[SerializeField]
	private UILabel					name;
	[SerializeField]
	private UILabel					level;
	[SerializeField]
	private UISprite				userIcon;
	[SerializeField]
	private UILabel					LastLogin;
	[SerializeField]
	private UILabel					userComment;
	
	private GameObject				target;
	private Friend					mfriendData;
	
	private GameObject Target
	{
		set { target = value; }
	}

	public Friend FriendData
	{
		private set { mfriendData = value; }
		get { return mfriendData; }
	}
	
	public static void create( GameObject target, GameObject parent, Friend data, UIAtlas atlas = null )
	{
		GameObject prefab = Resources.Load<GameObject>( Constants.ResourcePath.UI_FRIEND_LIST_ITEM_PREFAB );
		GameObject obj = NGUITools.AddChild( parent, prefab );
		
		UI_FriendListItem node = obj.GetComponent<UI_FriendListItem>();
		node.Target = target;
		node.setFriendData(data);
	}
	
	/// <summary>
	/// Can be called again to rebind the row. Only name, level and last-login labels are refreshed;
	/// userIcon and userComment are left as they are.
	/// </summary>
	public void setFriendData(Friend friend)
	{
		this.mfriendData = friend;
		
		TextUtil.setLabelText( this.name, friend.Name );
		TextUtil.setLabelText( this.level, friend.Level.ToString() );
		TextUtil.setLabelText( this.LastLogin, DateUtil.transLastPlayDate(friend.UpdateDate) );
	}
	
	public void onClick_FriendReject()
	{
		// Plain SendMessage needs a receiver, so target must define onClick_FriendReject taking a
		// Friend.
		target.SendMessage( "onClick_FriendReject", mfriendData );
	}
}
