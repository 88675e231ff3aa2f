using UnityEngine;

using Rebirth1.Model;

/// <summary>
/// Row for one friend request with approve, cancel and reject buttons. Each sends the stored
/// FriendRequest to target by method name.
/// </summary>
public class UI_FriendReceiveUser : MonoBehaviour 
{
	[SerializeField]
	private GameObject				name;
	[SerializeField]
	public GameObject				level;
	[SerializeField]
	private GameObject				description;
	[SerializeField]
	private GameObject				userIcon;
	[SerializeField]
	private GameObject				lastLogin;

	[SerializeField]
	private GameObject				approvalButton;
	[SerializeField]
	private GameObject				cancelButton;
	[SerializeField]
	private GameObject				rejectButton;

	
	private GameObject				target;
	private FriendRequest			friendRequest;
	
	private GameObject Target
	{
		set { target = value; }
	}

	private FriendRequest FriendRequest
	{
		set { friendRequest = value; }
	}
	
	public static void create(GameObject target, GameObject parent, FriendRequest friendRequestUser, UIAtlas atlas = null)
	{
		GameObject prefab = Resources.Load<GameObject>( Constants.ResourcePath.UI_FRIEND_REQUEST_USER_PREFAB );
		GameObject obj = NGUITools.AddChild( parent, prefab );
		
		UI_FriendReceiveUser node = obj.GetComponent<UI_FriendReceiveUser>();

		node.Target = target;
		node.FriendRequest = friendRequestUser;

		TextUtil.setLabelText( node.name, friendRequestUser.Name );
		TextUtil.setLabelText( node.level, friendRequestUser.Level.ToString() );
		TextUtil.setLabelText( node.lastLogin, DateUtil.transLastPlayDate(friendRequestUser.UpdateDate) );
		TextUtil.setLabelText( node.description, CommonErrorHelper.getText(CommonErrorHelper.Common.LOAD_FRIEND_COMMENT) );
		
		AssetBundleIcon ASBIcon = node.userIcon.GetComponent<AssetBundleIcon>() as AssetBundleIcon;
		ASBIcon.setData(friendRequestUser.FacebookId, AssetBundleManager.IllustType);
	}
	
	public void onClick_Approval()
	{
		// SendMessage without options needs a receiver, so target's methods must match these names
		// exactly as written.
		target.SendMessage( "onClick_FriendApproval",friendRequest );
	}
	
	public void onClick_Cancel()
	{
		target.SendMessage( "onClick_FriendCancel",friendRequest );
	}

	public void onClick_Reject()
	{
		target.SendMessage( "onClick_FriendReject",friendRequest );
	}
}
