/*
 * Sort panel for the materia list. It keeps a list of GridBase.SortType values, a parent for the
 * sort buttons, a target, the materia parent and a favorite on/off label. A sort tap passes the
 * chosen GridBase.SortType, and favorites have a separate handler.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_ChangeMateriaSortWindow : MyMonoBehaviour {
	[SerializeField]
	private GameObject sortParent = null;
	
	[SerializeField]
	private GameObject target = null;
	
	[SerializeField]
	private GameObject materiaParent = null;
	
	[SerializeField]
	private UILabel favoriteOnOff = null;

	/// <summary>
	/// Null until assigned, so code reading it must allow for null before the list is built.
	/// </summary>
	private List<GridBase.SortType> sortList = null;
	
	// Use this for initialization
	void OnEnable () {
	}
	
	/// <summary>
	/// マテリアのソートリストを作成
	/// </summary>
	public void createSortList() {
	}
	
	/// <summary>
	/// マテリアリストのソートボタンをタップ
	/// </summary>
	/// <param name="sortType">
	/// 選択したソートタイプ
	/// </param>
	public void onClick_ChangeMateriaSort( GridBase.SortType sortType) {
	}
	
	/// <summary>
	/// お気に入り
	/// </summary>
	public void onClick_Favorite() {
	}
}
