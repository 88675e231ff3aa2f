/*
 * Fits the largest rect with the layout's aspect ratio inside a screen rect, centred.
 */
using UnityEngine;

namespace Rebirth1.Sys
{
	// レイアウト (853x640) の枠を画面に合わせる.
	public class cMeasureFrame
	{
		// 画面に収まる最大の, レイアウトと同じ縦横比の矩形 (中央寄せ).
		public static Rect AdjustToScreen(Rect screen) {
			float aspect = (float)cLayout.LAYOUT_WIDTH / (float)cLayout.LAYOUT_HEIGHT;
			float wid = screen.width;
			float hei = screen.height;
			// A screen that is too wide is limited by its height; otherwise the width limits. With
			// aspect 2, a 1000x400 screen gives 800x400 starting 100 in.
			if (wid > hei * aspect) {
				wid = hei * aspect;
			} else {
				hei = wid / aspect;
			}
			return new Rect(screen.x + (screen.width - wid) * 0.5f, screen.y + (screen.height - hei) * 0.5f, wid, hei);
		}
	}
}
