/*
 * Orders and filters the unlockable bike rows by the UnlockBike data of each row's IUnlockBike
 * component.
 */
using UnityEngine;
using Rebirth1.Model;

public partial class UnlockBikeGrid
{
	protected override int customSort(Transform lhs, Transform rhs)
	{
		UnlockBike l = lhs.GetComponent<IUnlockBike>().UnlockBikeData;
		UnlockBike r = rhs.GetComponent<IUnlockBike>().UnlockBikeData;
		switch (Type)
		{
		case SortType.Rarity:		return compareDesc((long)l.Rarity, (long)r.Rarity);
		case SortType.HitPoint:		return compareDesc(l.HitPoint, r.HitPoint);
		case SortType.Handling:		return compareDesc(l.Handling, r.Handling);
		case SortType.Acceleration:	return compareDesc(l.Acceleration, r.Acceleration);
		case SortType.Defence:		return compareDesc(l.Defence, r.Defence);
		// Price and Name use plain comparisons, so the lowest cost and the alphabetically first
		// name come first; the other types go through compareDesc.
		case SortType.Price:		return l.CreateCost.CompareTo(r.CreateCost);
		case SortType.Name:			return string.Compare(l.Name, r.Name);
		default:					return 0;
		}
	}

	protected override bool customFilter(Transform obj)
	{
		UnlockBike bike = obj.GetComponent<IUnlockBike>().UnlockBikeData;
		// Under the IsCreate filter a bike that cannot be created is dropped before rarity is
		// checked.
		if (BikeFilter == BikeFilterType.IsCreate && !bike.IsCreate)
		{
			return false;
		}
		return isRarityMatch(bike.Rarity);
	}
}
