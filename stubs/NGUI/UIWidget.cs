// Stand-in for NGUI (UIWidget): see README.md, "Stand-ins".
using UnityEngine;

// A rectangle of the UI; it keeps its colour and size, nothing is drawn.
public class UIWidget : UIRect
{
	private Color mColor = Color.white;

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { mColor.a = value; }
	}

	public int width { get; set; } = 100;

	public int height { get; set; } = 100;
}
