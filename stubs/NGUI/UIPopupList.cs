// Stand-in for NGUI (UIPopupList): see README.md, "Stand-ins".
using System.Collections.Generic;
using UnityEngine;

// A pull-down list of text items; value is the chosen item.
public class UIPopupList : MonoBehaviour
{
	public List<string> items = new List<string>();

	// Called when an item is chosen.
	public List<EventDelegate> onChange = new List<EventDelegate>();

	private string mValue;

	public string value
	{
		get { return mValue; }
		set
		{
			mValue = value;
			EventDelegate.Execute(onChange);
		}
	}

	// Index of value in items. Until an item is chosen, the list shows its first item (index 0).
	public int currentIndex
	{
		get
		{
			int index = items.IndexOf(value);
			return index < 0 ? 0 : index;
		}
	}
}
