/*
 * Orders and filters supporter rows by the supporter data on each row's ISupporter component; the
 * filter checks rarity only.
 */
using UnityEngine;
using Rebirth1.Model;

public partial class SupporterGrid
{
	protected override int customSort(Transform lhs, Transform rhs)
	{
		Supporter l = lhs.GetComponent<ISupporter>().SupporterData;
		Supporter r = rhs.GetComponent<ISupporter>().SupporterData;
		switch (Type)
		{
		case SortType.Rarity:	return compareDesc((long)l.Rarity, (long)r.Rarity);
		case SortType.Level:	return compareDesc(l.Level, r.Level);
		case SortType.Name:		return string.Compare(l.Name, r.Name);
		// Any other sort type treats every pair as equal.
		default:				return 0;
		}
	}

	protected override bool customFilter(Transform obj)
	{
		return isRarityMatch(obj.GetComponent<ISupporter>().SupporterData.Rarity);
	}
}
