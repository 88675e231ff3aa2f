using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	//=========================================================================================
	/*!
	 *	@brief  ＨＰを削る処理
	 */
	//=========================================================================================

	public class cHorizontalBar
	{
		//-------------------------------------------------------------------------------------
		public const int FLAG_CENTER_SCALING	= 1 << 0;				//!< 中心点を軸にスケールを変更する
		/// <summary>
		/// These are bit flags and can be combined with the | operator. Both flags together give 1
		/// | 2 = 3.
		/// </summary>
		public const int FLAG_RIGHT_IS_REVERSE_OF_LEFT	= 1 << 1;		//!< 右が左の鏡
		/// <summary>
		/// This is a U offset of 1, applied for the right edge.
		/// </summary>
		public const float OFFSET_U	= 1f;			//!< 右端の＊＊＊＊＊は歪むのでそれ対策
	}
}
