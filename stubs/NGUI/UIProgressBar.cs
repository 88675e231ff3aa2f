// Stand-in for NGUI (UIProgressBar): see README.md, "Stand-ins".
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
	private float mValue = 1f;

	// The filled part, from 0 to 1.
	public float value
	{
		get { return mValue; }
		set { mValue = Mathf.Clamp01(value); }
	}
}
