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
	}

	/// <summary>
	/// 武器のソートリストを作成
	/// </summary>
	public void createSortList() {
	}
	
	/// <summary>
	/// 武器作成リストのソートボタンをタップ
	/// </summary>
	/// <param name="sortType">選択したソートタイプ</param>
	public void onClick_Sort( GridBase.SortType sortType) {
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
