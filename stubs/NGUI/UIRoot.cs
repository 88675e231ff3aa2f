// Stand-in for NGUI (UIRoot, as the game's copy has it: with an adjustSize hook): see README.md, "Stand-ins".
using System;
using System.Collections.Generic;
using UnityEngine;

// The top of a UI. Its height in UI units is the screen height, kept between minimumHeight and
// maximumHeight (0 sets no limit). adjustSize is called whenever the screen size changes, before
// the height is used.
public class UIRoot : MonoBehaviour
{
	private static readonly List<UIRoot> list = new List<UIRoot>();

	public int manualWidth = 1280;
	public int manualHeight = 720;
	public int minimumHeight = 320;
	public int maximumHeight = 1536;
	public Action adjustSize;

	private int mScreenWidth;
	private int mScreenHeight;

	public int activeHeight
	{
		get { return Mathf.RoundToInt(Screen.height * PixelSizeAdjustment(Screen.height)); }
	}

	void Awake()
	{
		list.Add(this);
	}

	void OnDestroy()
	{
		list.Remove(this);
	}

	void Update()
	{
		if (mScreenWidth != Screen.width || mScreenHeight != Screen.height)
		{
			mScreenWidth = Screen.width;
			mScreenHeight = Screen.height;
			if (adjustSize != null)
			{
				adjustSize();
			}
		}
	}

	// UI units per screen pixel for a screen of the given height, taken from the first root.
	public static float GetPixelSizeAdjustment(int height)
	{
		return list.Count > 0 ? list[0].PixelSizeAdjustment(height) : 1f;
	}

	private float PixelSizeAdjustment(int height)
	{
		float h = Mathf.Max(2f, height);
		if (minimumHeight > 0 && h < minimumHeight)
		{
			return minimumHeight / h;
		}
		if (maximumHeight > 0 && h > maximumHeight)
		{
			return maximumHeight / h;
		}
		return 1f;
	}
}
