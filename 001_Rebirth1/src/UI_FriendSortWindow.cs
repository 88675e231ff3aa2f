using System.Collections.Generic;
using UnityEngine;

public class UI_FriendSortWindow : MyMonoBehaviour 
{
	[SerializeField]
	private GameObject					filterParent;
	[SerializeField]
	private GameObject					target;

	/// <summary>
	/// Rows are created in this order, None (the server's order) first.
	/// </summary>
	private readonly List<GridBase.SortType> sortList = new List<GridBase.SortType>
	{
		GridBase.SortType.None,
		GridBase.SortType.Level,
		GridBase.SortType.Login,
	};
	
	/// <summary>
	/// Rows are created each time the window becomes active.
	/// </summary>
	void OnEnable()
	{
		createFilterList();	
	}
	
	public void createFilterList()
	{
		// The window is opened again and again, so the rows of the last opening go first.
		destroyAllChilds( this.filterParent );
		foreach( var sortType in sortList )
		{
			UI_FilterItem.createItem( this.gameObject, this.filterParent, Constants.ResourcePath.UI_FRIEND_LIST_SORT_ITEM_PREFAB, "onClick_FriendSort", 
									  sortType );
		}
	}
	
	/// <summary>
	/// Relays the choice to target. UI_Friend_FriendList closes this window on receipt.
	/// </summary>
	public void onClick_FriendSort(GridBase.SortType sortType)
	{
		target.SendMessage("onChangeActiveSort",sortType);
	}

	public void onClick_BackButton()
	{
		this.gameObject.SetActive(false);
	}
}
