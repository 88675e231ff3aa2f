using System.Collections.Generic;
using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

public class UI_ChangeEquipWeaponSortWindow : MyMonoBehaviour
{
	#region member
	[SerializeField]
	private GameObject sortParent;

	[SerializeField]
	private GameObject target;

	[SerializeField]
	private GameObject weaponParent;

	[SerializeField]
	private UILabel favoriteOnOff;

	/// <summary>
	/// Holds GridBase.SortType values, the same type passed to onClick_WeaponSort.
	/// </summary>
	private List< GridBase.SortType > sortList;
	#endregion

	/// <summary>
	/// Unity calls OnEnable every time the object becomes active, not just once, so anything done
	/// here repeats on each activation.
	/// </summary>
	private void OnEnable()
	{
		createSortList();
	}
	
	public void createSortList()
	{
		destroyAllChilds( sortParent );
		sortList = new List< GridBase.SortType > { GridBase.SortType.Rarity, GridBase.SortType.Level, GridBase.SortType.AttackPower, GridBase.SortType.Name };
		foreach( GridBase.SortType sortType in sortList )
		{
			UI_FilterItem.createItem( gameObject, sortParent, Constants.ResourcePath.UI_FILTER_ITEM_PREFAB, "onClick_WeaponSort", sortType );
		}
	}

	#region UI Event
	public void onClick_WeaponSort( GridBase.SortType sortType )
	{
		target.SendMessage( "onChangeActiveSort", sortType );
	}

	public void onClick_FavoriteOn()
	{
		favoriteOnOff.text = "ON";
		target.SendMessage( "onClick_SortPriorFavoriteOn" );
	}

	public void onClick_FavoriteOff()
	{
		favoriteOnOff.text = "OFF";
		target.SendMessage( "onClick_SortPriorFavoriteOff" );
	}

	public void onClick_Favorite()
	{
		if( favoriteOnOff.text == "ON" )
		{
			onClick_FavoriteOff();
		}
		else
		{
			onClick_FavoriteOn();
		}
	}
	#endregion
}
