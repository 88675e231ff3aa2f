/*
 * Exposes cLayout's layout width and height as full-app size constants.
 */
using Rebirth1.Sys;

namespace Rebirth1.Skit
{
	// 画面全体の大きさ (レイアウト単位).
	public class cUI_Main
	{
		public const float FULL_APP_WIDTH = cLayout.LAYOUT_WIDTH;
		public const float FULL_APP_HEIGHT = cLayout.LAYOUT_HEIGHT;
	}
}
