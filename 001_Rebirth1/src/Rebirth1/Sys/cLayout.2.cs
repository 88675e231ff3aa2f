using UnityEngine;

namespace Rebirth1.Sys
{
public partial class cLayout : cLandscapeLayout
{
	public cLayout() : base(LAYOUT_WIDTH, LAYOUT_HEIGHT)
	{
	}

	// 画面の大きさがあるときだけレイアウトを機能させる.
	private void checkAdditionalLayout()
	{
		m_Avail = (Screen.width > 0 && Screen.height > 0);
	}
}
}
