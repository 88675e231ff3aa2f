using System;

namespace Rebirth1.Common
{
	// キャプションのフラグ (eCaption のビット).
	[Flags]
	public enum eCaptionFlag
	{
		NONE = 0,
	}
}
