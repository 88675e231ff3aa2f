/*
 * Sorts and filters the gift grid's rows by the Gift that each row's IGift component holds, driven
 * by the grid's Type, ItemFilter and rarity settings.
 */
using UnityEngine;
using Rebirth1.Model;

public partial class GiftGrid
{
	/// <summary>
	/// Rarity and count put the highest first through compareDesc, item type and limited time sort
	/// ascending, get time puts the largest first because l and r are swapped, and any other type
	/// compares equal.
	/// </summary>
	protected override int customSort(Transform lhs, Transform rhs)
	{
		Gift l = lhs.GetComponent<IGift>().GiftData;
		Gift r = rhs.GetComponent<IGift>().GiftData;
		switch (Type)
		{
		case SortType.Rarity:		return compareDesc((long)l.Rarity, (long)r.Rarity);
		case SortType.Count:		return compareDesc(l.Count, r.Count);
		case SortType.ItemType:		return ((int)l.ItemType).CompareTo((int)r.ItemType);
		case SortType.LimitedTime:	return l.LimitedTime.CompareTo(r.LimitedTime);
		case SortType.GetTiming:	return r.GetTime.CompareTo(l.GetTime);
		default:					return 0;
		}
	}

	/// <summary>
	/// An item filter keeps the gifts (unreceived or received) whose item kind has its name.
	/// </summary>
	protected override bool customFilter(Transform obj)
	{
		IGift item = obj.GetComponent<IGift>();
		// A row may hold only ReceivedGiftData, so rarity and item type fall back to it when
		// GiftData is null.
		GameEnum.Rarity rarity = item.GiftData != null ? item.GiftData.Rarity : item.ReceivedGiftData.Rarity;
		GameEnum.Item itemType = item.GiftData != null ? item.GiftData.ItemType : item.ReceivedGiftData.ItemType;
		// The item kind's name is matched without regard to case.
		return isRarityMatch(rarity) && (ItemFilter == ItemFilterType.None || string.Compare(ItemFilter.ToString(), itemType.ToString(), true) == 0);
	}

}
