using UnityEngine;

/// <summary>
/// Sizes laid out for the 720-wide screen, converted by this screen's width ratio.
/// </summary>
public class WRConvert
{
	const int Layout_Width = 720;

	public struct WHS
	{
		public int width;
		public int height;
	}

	/// <summary>
	/// A width and height of the layout at this screen's width, e.g. 100 x 50 on a 1080-wide
	/// screen gives 150 x 75.
	/// </summary>
	public static WHS convertWRToWHS( int width, int height )
	{
		float ratio = (float)Screen.width / Layout_Width;
		WHS whs;
		whs.width = Mathf.RoundToInt( width * ratio );
		whs.height = Mathf.RoundToInt( height * ratio );
		return whs;
	}
}
