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
	}
	
	#endregion
	
	// ********************************************************
	// 内部メソッド
	// ********************************************************
	// ソート項目生成
	public void createSortList ()
	{
	}
	
	/// <summary>
	/// One handler serves every sort entry, and each entry passes its own GridBase.SortType.
	/// </summary>
	public void onClick_Sort(GridBase.SortType sortType)
	{
	}
	
	public void onClick_Favorite()
	{
	}
}
