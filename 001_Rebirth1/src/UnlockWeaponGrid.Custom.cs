/*
 * Builds the unlockable weapon rows, then sorts and filters them by the UnlockWeapon data on each
 * row's IUnlockWeapon component.
 */
using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Model;

public partial class UnlockWeaponGrid
{
	/// <summary>
	/// One row per unlocked recipe (a locked one is not listed), a tap going to target, in the
	/// given order; true while a rarity filter is on.
	/// </summary>
	public bool init(List<UnlockWeapon> list, GameObject target, SortType sortType)
	{
		// Rows from an earlier init are destroyed so that a second call does not add to them.
		foreach (Transform child in transform)
		{
			Destroy(child.gameObject);
		}
		foreach (UnlockWeapon unlockWeapon in list)
		{
			if (unlockWeapon.IsCreate)
			{
				UI_CreateWeaponItem.create(target, gameObject, unlockWeapon);
			}
		}
		Type = sortType;
		Reposition();
		// The result tells the caller whether a rarity filter is on, not whether any row was made.
		return RarityFilter != RarityFilterType.None;
	}

	protected override int customSort(Transform lhs, Transform rhs)
	{
		UnlockWeapon l = lhs.GetComponent<IUnlockWeapon>().UnlockWeaponData;
		UnlockWeapon r = rhs.GetComponent<IUnlockWeapon>().UnlockWeaponData;
		switch (Type)
		{
		case SortType.Rarity:			return compareDesc((long)l.Rarity, (long)r.Rarity);
		case SortType.Level:			return compareDesc(l.Level, r.Level);
		case SortType.AttackPower:		return compareDesc(l.AttackPower, r.AttackPower);
		case SortType.AttackingSpeed:	return compareDesc(l.AttackingSpeed, r.AttackingSpeed);
		case SortType.Price:			return l.CreateCost.CompareTo(r.CreateCost);
		case SortType.Name:				return string.Compare(l.Name, r.Name);
		// PadLeft(16) lines ids up at the right: "9" and "10" both become 16 characters with the
		// digits at the end, so they compare place by place rather than from their first
		// character.
		case SortType.CompositionOrderAsc:	return l.Id.PadLeft(16).CompareTo(r.Id.PadLeft(16));
		default:						return 0;
		}
	}

	protected override bool customFilter(Transform obj)
	{
		return isRarityMatch(obj.GetComponent<IUnlockWeapon>().UnlockWeaponData.Rarity);
	}
}
