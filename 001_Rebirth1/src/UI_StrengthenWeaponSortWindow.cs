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
		sortList = new List<GridBase.SortType> { GridBase.SortType.Rarity, GridBase.SortType.Level, GridBase.SortType.AttackPower, GridBase.SortType.AttackingSpeed, GridBase.SortType.Name };
		foreach (GridBase.SortType sortType in sortList)
		{
			UI_FilterItem.createItem(gameObject, sortParent, Constants.ResourcePath.UI_FILTER_ITEM_PREFAB, "onClick_WeaponSort", sortType);
		}
	}
	
	/// <summary>
	/// One handler serves every sort entry, and each entry passes its own GridBase.SortType.
	/// </summary>
	public void onClick_WeaponSort(GridBase.SortType sortType)
	{
		target.SendMessage("onChangeActiveSort", sortType);
	}

    /// <summary>
    /// Separate on and off entry points exist beside onClick_Favorite, so a button can be bound to
    /// a fixed state.
    /// </summary>
    public void onClick_FavoriteOn()
    {
        setFavoritePrior(true);
    }

    public void onClick_FavoriteOff()
    {
        setFavoritePrior(false);
    }

    public void onClick_Favorite()
    {
        setFavoritePrior(favoriteOnOff.text != "ON");
    }

    // お気に入り優先の切り替え
    private void setFavoritePrior(bool favoritePrior)
    {
        favoriteOnOff.text = favoritePrior ? "ON" : "OFF";
        StrengthenWeaponGrid grid = weaponParent.GetComponent<StrengthenWeaponGrid>();
        grid.FavoritePrior = favoritePrior;
        grid.Reposition();
    }
}
