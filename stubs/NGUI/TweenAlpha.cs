// Stand-in for NGUI (TweenAlpha): see README.md, "Stand-ins".
using UnityEngine;

// Fades the widget or panel on its object from one alpha to another.
public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	protected override void Sample(float factor)
	{
		UIRect rect = GetComponent<UIRect>();
		if (rect != null)
		{
			rect.alpha = Mathf.Lerp(from, to, factor);
		}
	}
}
