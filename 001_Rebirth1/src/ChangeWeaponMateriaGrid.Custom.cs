/*
 * Sorts and filters the materia rows of the weapon's materia change grid, by the Materia data on
 * each row's IMateria component.
 */
using UnityEngine;
using Rebirth1.Model;

public partial class ChangeWeaponMateriaGrid
{
	protected override int customSort(Transform lhs, Transform rhs)
	{
		Materia l = lhs.GetComponent<IMateria>().MateriaData;
		Materia r = rhs.GetComponent<IMateria>().MateriaData;
		if (favoritePrior && l.Protected != r.Protected)
		{
			return l.Protected ? -1 : 1;
		}
		switch (Type)
		{
		case SortType.Rarity:				return compareDesc((long)l.Rarity, (long)r.Rarity);
		case SortType.Level:				return compareDesc(l.Level, r.Level);
		// CharacteristicValue sorts by the materia's EffectValue.
		case SortType.CharacteristicValue:	return compareDesc(l.EffectValue, r.EffectValue);
		// Category orders by the numeric Element value, ascending, so the lowest enum value comes
		// first.
		case SortType.Category:				return ((int)l.Element).CompareTo((int)r.Element);
		// WaitTime is ascending: the materia with the shortest RecoveryTime comes first.
		case SortType.WaitTime:				return l.RecoveryTime.CompareTo(r.RecoveryTime);
		case SortType.Name:					return string.Compare(l.Name, r.Name);
		default:							return 0;
		}
	}

	protected override bool customFilter(Transform obj)
	{
		return isRarityMatch(obj.GetComponent<IMateria>().MateriaData.Rarity);
	}
}
