/*
 * Sort panel for the bike creation list. It keeps a list of GridBase.SortType, a sort-button
 * parent and a target. A sort handler takes the chosen type, and there are separate favorite on
 * and off handlers.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_CreateBikeSortWindow : MyMonoBehaviour {
	[SerializeField]
	private GameObject sortParent = null;
	
	[SerializeField]
	private GameObject target = null;

	/// <summary>
	/// Null until assigned, so readers must allow for null before the list is built.
	/// </summary>
	private List<GridBase.SortType> sortList = null;

    // Use this for initialization
    void OnEnable () {
		createSortList();
	}

	/// <summary>
	/// 武器のソートリストを作成
	/// </summary>
	public void createSortList() {
		destroyAllChilds(sortParent);
		sortList = new List<GridBase.SortType> { GridBase.SortType.Rarity, GridBase.SortType.HitPoint, GridBase.SortType.Handling,
			GridBase.SortType.Acceleration, GridBase.SortType.Defence, GridBase.SortType.Price, GridBase.SortType.Name };
		foreach (GridBase.SortType sortType in sortList) {
			UI_FilterItem.createItem(gameObject, sortParent, Constants.ResourcePath.UI_FILTER_ITEM_PREFAB, "onClick_Sort", sortType);
		}
	}
	
	/// <summary>
	/// 武器作成リストのソートボタンをタップ
	/// </summary>
	/// <param name="sortType">選択したソートタイプ</param>
	public void onClick_Sort( GridBase.SortType sortType) {
		target.SendMessage("onChangeActiveSort", sortType);
	}
	
	/// <summary>
	/// お気に入りON
	/// </summary>
	public void onClick_FavoriteOn() {
	}
	
	/// <summary>
	/// お気に入りOFF
	/// </summary>
	public void onClick_FavoriteOff() {
	}
}
