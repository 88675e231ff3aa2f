using UnityEngine;

public class UI_FriendSortItem : MyMonoBehaviour 
{

	[SerializeField]
	private GameObject					label;
	[SerializeField]
	private GameObject					sprite;
	
	[SerializeField]
	private GameObject					targets;
	private int							friendSrotIndex;
	
	
	public void setFriendSortInfo( int index )
	{
		this.friendSrotIndex = index;
		// The text key is NAME with the index appended, e.g. index 2 gives NAME + "2".
		TextUtil.setLabelText( this.label, CommonErrorHelper.getText ( CommonErrorHelper.FriendSortItem.NAME + friendSrotIndex.ToString () ) );
	}
	
	
	/// <summary>
	/// Hides the grandparent list before sending the sort message.
	/// </summary>
	public void onClick_FriendSortItem()
	{
		this.gameObject.transform.parent.parent.gameObject.SetActive( false );

		this.targets.SendMessage( "onClick_ChangeSort", friendSrotIndex );
	}
}
