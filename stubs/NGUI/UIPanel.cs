// Stand-in for NGUI (UIPanel): see README.md, "Stand-ins".
using UnityEngine;

public class UIPanel : UIRect
{
	private float mAlpha = 1f;

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	// The clipped area: centre x, centre y, width, height. A width of 0 means no clipping.
	public Vector4 baseClipRegion { get; set; }
}
