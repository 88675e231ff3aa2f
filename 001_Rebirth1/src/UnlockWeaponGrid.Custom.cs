using UnityEngine;
using Rebirth1.Model;

public partial class UnlockWeaponGrid
{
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
		default:						return 0;
		}
	}

	protected override bool customFilter(Transform obj)
	{
		return isRarityMatch(obj.GetComponent<IUnlockWeapon>().UnlockWeaponData.Rarity);
	}
}
