/*
 * Sorts and filters the bike grid's rows by the Bike data on each row's IBike component.
 */
using UnityEngine;
using Rebirth1.Model;

public partial class BikeGrid
{
	/// <summary>
	/// Favourites first when FavoritePrior is set, then the chosen stat.
	/// </summary>
	protected override int customSort(Transform lhs, Transform rhs)
	{
		Bike l = lhs.GetComponent<IBike>().BikeData;
		Bike r = rhs.GetComponent<IBike>().BikeData;
		// When favourites come first, a protected bike sorts before an unprotected one whatever
		// Type is; two bikes that are both protected or both unprotected fall through to the
		// chosen stat.
		if (favoritePrior && l.Protected != r.Protected)
		{
			return l.Protected ? -1 : 1;
		}
		switch (Type)
		{
		// Rarity is cast to long so it can be compared as a number.
		case SortType.Rarity:		return compareDesc((long)l.Rarity, (long)r.Rarity);
		case SortType.Level:		return compareDesc(l.Level, r.Level);
		case SortType.HitPoint:		return compareDesc(l.HitPoint, r.HitPoint);
		case SortType.Handling:		return compareDesc(l.Handling, r.Handling);
		case SortType.Acceleration:	return compareDesc(l.Acceleration, r.Acceleration);
		case SortType.Defence:		return compareDesc(l.Defence, r.Defence);
		// Name is the only ascending sort, through string.Compare, which uses the current
		// culture's ordering.
		case SortType.Name:			return string.Compare(l.Name, r.Name);
		default:					return 0;
		}
	}

	protected override bool customFilter(Transform obj)
	{
		Bike bike = obj.GetComponent<IBike>().BikeData;
		// Under the IsStrengthen filter, a bike that cannot be strengthened is dropped before its
		// rarity is looked at; other filter values go straight to the rarity check.
		if (BikeFilter == BikeFilterType.IsStrengthen && !bike.EnableStrengthen)
		{
			return false;
		}
		return isRarityMatch(bike.Rarity);
	}
}
