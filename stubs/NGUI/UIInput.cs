// Stand-in for NGUI (UIInput): see README.md, "Stand-ins".
using System.Collections.Generic;
using UnityEngine;

// A text field. The console host's "type" command writes value; the label shows it (its own, or the one beside it).
public class UIInput : MonoBehaviour
{
	public UILabel label;

	// Called when the text is submitted.
	public List<EventDelegate> onSubmit = new List<EventDelegate>();

	private string mValue = "";

	public string value
	{
		get { return mValue; }
		set
		{
			mValue = value ?? "";
			UILabel shown = label != null ? label : GetComponent<UILabel>();
			if (shown != null)
			{
				shown.text = mValue;
			}
		}
	}

	// The text is done (the player pressed return).
	public void Submit()
	{
		EventDelegate.Execute(onSubmit);
	}
}
