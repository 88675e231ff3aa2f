/*
 * Sorts the friend grid's rows by the Friend data on each row's IFriend component; no row is
 * filtered out.
 */
using UnityEngine;
using Rebirth1.Model;

public partial class FriendGrid
{
	protected override int customSort(Transform lhs, Transform rhs)
	{
		Friend l = lhs.GetComponent<IFriend>().FriendData;
		Friend r = rhs.GetComponent<IFriend>().FriendData;
		switch (Type)
		{
		case SortType.Level:	return compareDesc(l.Level, r.Level);
		// Comparing r to l reverses the order, so the most recent UpdateDate comes first.
		case SortType.Login:	return r.UpdateDate.CompareTo(l.UpdateDate);
		case SortType.Name:		return string.Compare(l.Name, r.Name);
		default:				return 0;
		}
	}

	protected override bool customFilter(Transform obj)
	{
		return true;
	}
}
