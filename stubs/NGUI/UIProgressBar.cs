// Stand-in for NGUI (UIProgressBar): see README.md, "Stand-ins".
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
	private float mValue = 1f;

	// Called when the value of an active bar changes.
	public List<EventDelegate> onChange = new List<EventDelegate>();

	// The filled part, from 0 to 1.
	public float value
	{
		get { return mValue; }
		set
		{
			float val = Mathf.Clamp01(value);
			if (mValue == val)
			{
				return;
			}
			mValue = val;
			if (gameObject.activeInHierarchy)
			{
				EventDelegate.Execute(onChange);
			}
		}
	}
}
