using UnityEngine;
using System.Collections.Generic;

public class UI_StrengthenWeaponSortWindow : MyMonoBehaviour
{
	// ********************************************************
	// Editor
	// ********************************************************
	
	[SerializeField] 
	private GameObject sortParent;				// ソート項目
	
	[SerializeField]
	private GameObject target;					// ターゲット
	
	/// <summary>
	/// The weapon grid sits under this parent, apart from the sort entries under sortParent.
	/// </summary>
	[SerializeField]
	private GameObject weaponParent;				// weaponGridのParent
	
	[SerializeField]
	private UILabel favoriteOnOff;
	
	// ********************************************************
	// Private
	// ********************************************************
	
	private List<GridBase.SortType> sortList; //　ソートタイプ格納用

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
	public void onClick_WeaponSort(GridBase.SortType sortType)
	{
	}

    /// <summary>
    /// Separate on and off entry points exist beside onClick_Favorite, so a button can be bound to
    /// a fixed state.
    /// </summary>
    public void onClick_FavoriteOn()
    {
    }

    public void onClick_FavoriteOff()
    {
    }

    public void onClick_Favorite()
    {
    }
}
