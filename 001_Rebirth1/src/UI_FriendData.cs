using UnityEngine;

using Rebirth1.Model;

/// <summary>
/// List row for one friend. Labels and icon are filled once in create from the Friend given.
/// </summary>
public class UI_FriendData : MonoBehaviour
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
	private GameObject				LastLogin;
	
	private GameObject				target;
	private Friend					friendData;
	
	private GameObject Target
	{
		set { target = value; }
	}

	private Friend FriendData
	{
		set { friendData = value; }
	}
	
	public static void create( GameObject target, GameObject parent, Friend friendData, UIAtlas atlas = null )
	{
		GameObject prefab = Resources.Load<GameObject>( Constants.ResourcePath.UI_FRIEND_DATA_PREFAB );
		GameObject obj = NGUITools.AddChild( parent, prefab );
		
		UI_FriendData node = obj.GetComponent<UI_FriendData>();

		node.Target = target;
		node.FriendData = friendData;
		
		TextUtil.setLabelText( node.name, friendData.Name );
		TextUtil.setLabelText( node.level, friendData.Level.ToString() );
		TextUtil.setLabelText( node.LastLogin, DateUtil.transLastPlayDate(friendData.UpdateDate) );
		// The description always shows the LOAD_FRIEND_COMMENT text, whatever the friend data
		// holds.
		TextUtil.setLabelText( node.description, CommonErrorHelper.getText(CommonErrorHelper.Common.LOAD_FRIEND_COMMENT) );
		
		AssetBundleIcon ASBIcon = node.userIcon.GetComponent<AssetBundleIcon>() as AssetBundleIcon;
		ASBIcon.setData(friendData.FacebookId, AssetBundleManager.IllustType);
	}

	public void onClick_ListFriendData()
	{
		// Opens user detail under target's parent, then hides the ancestors three and four levels
		// above target. Both depend on the prefab hierarchy depth.
		MenuContents node = MenuBase.openMenu( Constants.ResourcePath.UI_CONTENTS_PREFAB_USER_DETAIL, this.target.transform.parent.gameObject ) as MenuContents;
		UI_User_Detail script = node.gameObject.GetComponent<UI_User_Detail>();
		string userId = friendData.UserId.ToString();
		script.setData(userId);
		target.transform.parent.parent.parent.gameObject.SetActive( false );
		target.transform.parent.parent.parent.parent.gameObject.SetActive( false );
	}
}
