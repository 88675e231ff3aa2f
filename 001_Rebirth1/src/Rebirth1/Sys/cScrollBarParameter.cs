using UnityEngine;

namespace Rebirth1.Sys
{
	/// <summary>
	/// Settings holder only; the touch and visual areas each use their own eLayout.
	/// </summary>
	public class cScrollBarParameter
	{
		public float			default_scroll;			//初期スクロール位置

		public float			scroll_min;				//スクロールで移動できる位置
		public float			scroll_max;				//スクロールで移動できる位置
		public float			swipe_ratio;			//動く距離の補正
		public bool				knob_reverse;			//つまみを反対方向にスライド

		public eLayout			touch_layout;			//タッチ領域のレイアウト
		public Rect				touch_area;				//タッチ領域
		
		public eLayout			visual_layout;			//表示領域のレイアウト
		public float			visual_length;			//表示領域

		public float			knob_length;			//つまみの大きさ
	}
}
