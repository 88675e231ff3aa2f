/*
 * Screen-size helpers for the layout: a height-based scale factor, and a flag that enables layout
 * only when the screen has a size.
 */
using UnityEngine;

namespace Rebirth1.Sys
{
public partial class cLayout : cLandscapeLayout
{
	public cLayout() : base(LAYOUT_WIDTH, LAYOUT_HEIGHT)
	{
	}

	// 縦横どちらでも高さ基準で layout の画面に合わせる倍率.
	public static float RatioByHeightTouyoko(eLayout layout)
	{
		// The native layout, or a zero height, gives 1 and avoids dividing by zero.
		if (layout == eLayout.LAYOUT_NATIVE_TOUYOKO || Screen.height <= 0) {
			return 1.0f;
		}
		return (float)Screen.height / LAYOUT_HEIGHT;
	}

	// 画面の大きさがあるときだけレイアウトを機能させる.
	private void checkAdditionalLayout()
	{
		m_Avail = (Screen.width > 0 && Screen.height > 0);
	}
}
}
