using UnityEngine;

namespace Rebirth1.Sys
{
public class cDivideCameraParameter {
		public string name = "";
		public string tag = "";
		public float depth = 0;
		public int cullingMask = 0;
		public eLayout layout;
		/// <summary>
		/// By default the area covers the whole layout, 853 x 640.
		/// </summary>
		public Rect area = new Rect(0,0,cLayout.LAYOUT_WIDTH,cLayout.LAYOUT_HEIGHT);
}
}
