/*
 * Holds the tap callback type that common buttons accept through setTapCB.
 */
using Rebirth1.Sys;

namespace Rebirth1.Common
{
	// 共通ボタンの基底.
	public class cCommonButtonBase
	{
		public delegate void dTapCB(iCommonButtonBase button, cButtonInfo info);	// タップコールバック型.
	}
}
