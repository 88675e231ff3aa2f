/*
 * Sorts and filters the rows of the weapon grid used for changing equipment, by the Weapon data on
 * each row's IWeapon component.
 */
using UnityEngine;
using Rebirth1.Model;

public partial class ChangeEquipWeaponGrid
{
	protected override int customSort(Transform lhs, Transform rhs)
	{
		Weapon l = lhs.GetComponent<IWeapon>().WeaponData;
		Weapon r = rhs.GetComponent<IWeapon>().WeaponData;
		// With favourites first, a protected weapon comes before an unprotected one; a tie in
		// Protected falls through to the chosen sort.
		if (favoritePrior && l.Protected != r.Protected)
		{
			return l.Protected ? -1 : 1;
		}
		switch (Type)
		{
		case SortType.Rarity:			return compareDesc((long)l.Rarity, (long)r.Rarity);
		case SortType.Level:			return compareDesc(l.Level, r.Level);
		case SortType.AttackPower:		return compareDesc(l.AttackPower, r.AttackPower);
		case SortType.AttackingSpeed:	return compareDesc(l.AttackingSpeed, r.AttackingSpeed);
		// Name sorts ascending by culture-aware string.Compare; an unknown Type returns 0 and
		// leaves the pair unordered.
		case SortType.Name:				return string.Compare(l.Name, r.Name);
		default:						return 0;
		}
	}

	protected override bool customFilter(Transform obj)
	{
		return isRarityMatch(obj.GetComponent<IWeapon>().WeaponData.Rarity);
	}
}
