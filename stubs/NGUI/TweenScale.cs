// Stand-in for NGUI (TweenScale): see README.md, "Stand-ins".
using UnityEngine;

// Scales its object from one local scale to another.
public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	protected override void Sample(float factor)
	{
		transform.localScale = from + (to - from) * factor;
	}
}
