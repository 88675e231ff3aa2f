using UnityEngine;

namespace Rebirth1.Sys
{
	public class cObjUtil {
		/** cObjUtil */
		/** メソッド概要 : コンストラクタ*/
		/** 返却値 : なし */
		/** 特記事項 : なし */
		public cObjUtil() {
		}

		/// <summary>
		/// This is a static field, shared by every caller.
		/// </summary>
		private static int[] s_simplePlaneTriangles = null;
  }
}
