/*
 * Common menu captions; NONE, with value zero, is the only member.
 */
namespace Rebirth1.Common
{
	// 共通メニューのキャプション.
	public enum eCaption
	{
		NONE = 0,
	}
}
