// Stand-in for NGUI (UIGrid): see README.md, "Stand-ins".
using System;
using UnityEngine;

// Orders its children and places them in cells, row by row (or column by column).
public class UIGrid : MonoBehaviour
{
	public enum Arrangement
	{
		Horizontal,
		Vertical,
	}

	public enum Sorting
	{
		Alphabetic,
		Custom,
	}

	public Arrangement arrangement = Arrangement.Horizontal;
	public Sorting sorting = Sorting.Alphabetic;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	// Cells in one line before the next line starts; 0 keeps them all in one line.
	public int maxPerLine = 0;
	// The order used by Sorting.Custom.
	public Comparison<Transform> onCustomSort;

	// Every child, in the order of the last Reposition. Each Reposition makes a new list, so a copy
	// of the grid never shares the list of its original.
	protected BetterList<Transform> mChildren = new BetterList<Transform>();

	void Start()
	{
		Reposition();
	}

	public virtual void Reposition()
	{
		mChildren = new BetterList<Transform>();
		for (int i = 0; i < transform.childCount; ++i)
		{
			mChildren.Add(transform.GetChild(i));
		}

		Sort(mChildren);

		// Inactive children take no cell.
		int cell = 0;
		foreach (Transform child in mChildren)
		{
			if (!child.gameObject.activeSelf)
			{
				continue;
			}
			int line = maxPerLine > 0 ? cell / maxPerLine : 0;
			int place = maxPerLine > 0 ? cell % maxPerLine : cell;
			float z = child.localPosition.z;
			if (arrangement == Arrangement.Horizontal)
			{
				child.localPosition = new Vector3(cellWidth * place, -cellHeight * line, z);
			}
			else
			{
				child.localPosition = new Vector3(cellWidth * line, -cellHeight * place, z);
			}
			++cell;
		}
	}

	protected virtual void Sort(BetterList<Transform> list)
	{
		if (sorting == Sorting.Custom && onCustomSort != null)
		{
			list.Sort(onCustomSort);
		}
		else
		{
			list.Sort((a, b) => string.CompareOrdinal(a.gameObject.name, b.gameObject.name));
		}
	}
}
