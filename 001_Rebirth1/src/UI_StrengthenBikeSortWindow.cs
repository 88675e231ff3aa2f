using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Sort and favourite-only filter window for the bike list. The materia and weapon screens have
/// windows of the same shape.
/// </summary>
public class UI_StrengthenBikeSortWindow : MyMonoBehaviour
{
	// ********************************************************
	// Editor
	// ********************************************************
	
	[SerializeField] 
	private GameObject sortParent;				// ソート項目
	
	[SerializeField]
	private GameObject target;					// ターゲット
	
	/// <summary>
	/// The bike grid sits under this parent, apart from the sort entries under sortParent.
	/// </summary>
	[SerializeField]
	private GameObject bikeParent;				// バイクGridのParent
	
	/// <summary>
	/// Label showing whether the favourite-only filter is on.
	/// </summary>
	[SerializeField]
	private UILabel favoriteOnOff;
	
	// ********************************************************
	// Private
	// ********************************************************
	
	private List<GridBase.SortType> sortList;	//　ソートタイプ格納用
	
	// ********************************************************
	// MonoBehaviour
	// ********************************************************
	
	#region onEnable
	
	void OnEnable()
	{
		createSortList();
	}
	
	#endregion
	
	// ********************************************************
	// 内部メソッド
	// ********************************************************
	// ソート項目生成
	public void createSortList ()
	{
		destroyAllChilds(sortParent);
		sortList = new List<GridBase.SortType> { GridBase.SortType.Rarity, GridBase.SortType.Level, GridBase.SortType.HitPoint, GridBase.SortType.Handling,
			GridBase.SortType.Acceleration, GridBase.SortType.Defence, GridBase.SortType.Name };
		foreach (GridBase.SortType sortType in sortList)
		{
			UI_FilterItem.createItem(gameObject, sortParent, Constants.ResourcePath.UI_FILTER_ITEM_PREFAB, "onClick_Sort", sortType);
		}
	}
	
	/// <summary>
	/// One handler serves every sort entry, and each entry passes its own GridBase.SortType.
	/// </summary>
	public void onClick_Sort(GridBase.SortType sortType)
	{
		target.SendMessage("onChangeActiveSort", sortType);
	}
	
	public void onClick_Favorite()
	{
		// お気に入り優先の切り替え
		bool favoritePrior = favoriteOnOff.text != "ON";
		favoriteOnOff.text = favoritePrior ? "ON" : "OFF";
		bikeParent.GetComponent<BikeGrid>().FavoritePrior = favoritePrior;
	}
}
