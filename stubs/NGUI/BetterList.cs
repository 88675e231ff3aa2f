// Stand-in for NGUI (BetterList<T>): see README.md, "Stand-ins".
using System;
using System.Collections;
using System.Collections.Generic;

// NGUI's growable list.
public class BetterList<T> : IEnumerable<T>
{
	private readonly List<T> mList = new List<T>();

	public void Add(T item)
	{
		mList.Add(item);
	}

	public void Clear()
	{
		mList.Clear();
	}

	// Stable: items that compare equal keep their order.
	public void Sort(Comparison<T> comparer)
	{
		for (int i = 1; i < mList.Count; ++i)
		{
			T item = mList[i];
			int j = i - 1;
			while (j >= 0 && comparer(mList[j], item) > 0)
			{
				mList[j + 1] = mList[j];
				--j;
			}
			mList[j + 1] = item;
		}
	}

	public IEnumerator<T> GetEnumerator()
	{
		return mList.GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}
}
