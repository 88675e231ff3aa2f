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
	}
	
	public void createSortList()
	{
	}

	#region UI Event
	public void onClick_WeaponSort( GridBase.SortType sortType )
	{
	}

	public void onClick_FavoriteOn()
	{
	}

	public void onClick_FavoriteOff()
	{
	}

	public void onClick_Favorite()
	{
	}
	#endregion
}
