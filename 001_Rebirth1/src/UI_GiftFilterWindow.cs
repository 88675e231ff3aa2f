using System.Collections.Generic;
using UnityEngine;


public class UI_GiftFilterWindow : MyMonoBehaviour
{
	/// <summary>
	/// Rows are created in this order, None (every item) first.
	/// </summary>
	private readonly List<GridBase.ItemFilterType> filterList =  new List<GridBase.ItemFilterType>
	{
		GridBase.ItemFilterType.None,
		GridBase.ItemFilterType.Gil,
		GridBase.ItemFilterType.Crystal,
		GridBase.ItemFilterType.Material,
		GridBase.ItemFilterType.Materia,
		GridBase.ItemFilterType.Weapon,
        GridBase.ItemFilterType.Bike,
	};
	
	[SerializeField]
	private GameObject					filterParent;
	[SerializeField]
	private GameObject					target;
	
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
		foreach( GridBase.ItemFilterType itemType in filterList)
		{
			UI_FilterItem.createItem( this.gameObject, this.filterParent, Constants.ResourcePath.UI_FILTER_ITEM_PREFAB, "onClick_ItemTypeFilter", itemType );
		}
	}
	
	/// <summary>
	/// Relays the choice to target. UI_GiftBox closes this window on receipt.
	/// </summary>
	public void onClick_ItemTypeFilter(GridBase.ItemFilterType itemType)
	{
		target.SendMessage("onChangeActiveFilter",itemType);
	}
}
