/*
 * Sorts and filters the material grid's rows by the Item that each row's IMaterial component
 * holds.
 */
using UnityEngine;
using Rebirth1.Model;

public partial class MaterialGrid
{
	protected override int customSort(Transform lhs, Transform rhs)
	{
		Item l = lhs.GetComponent<IMaterial>().MaterialData;
		Item r = rhs.GetComponent<IMaterial>().MaterialData;
		switch (Type)
		{
		// Rarity, count and price put the highest first; name sorts ascending.
		case SortType.Rarity:	return compareDesc((long)l.Rarity, (long)r.Rarity);
		case SortType.Count:	return compareDesc(l.Count, r.Count);
		case SortType.Price:	return compareDesc(l.Price, r.Price);
		case SortType.Name:		return string.Compare(l.Name, r.Name);
		default:				return 0;
		}
	}

	/// <summary>
	/// A material filter keeps the materials whose type has its name; InPossession keeps those
	/// held.
	/// </summary>
	protected override bool customFilter(Transform obj)
	{
		Item material = obj.GetComponent<IMaterial>().MaterialData;
		// InPossession hides materials with a count of zero or less.
		if (MaterialAllFilter == MaterialAllFilterType.InPossession && material.Count <= 0)
		{
			return false;
		}
		// None and All pass every type; any other filter must match the material type's name
		// exactly, case included.
		if (MaterialFilter != MaterialFilterType.None && MaterialFilter != MaterialFilterType.All && MaterialFilter.ToString() != material.Type.ToString())
		{
			return false;
		}
		return isRarityMatch(material.Rarity);
	}
}
