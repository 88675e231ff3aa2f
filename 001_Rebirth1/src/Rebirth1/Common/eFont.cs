/*
 * Font choices; NONE, with value zero, is the only member.
 */
namespace Rebirth1.Common
{
	// フォント.
	public enum eFont
	{
		NONE = 0,
	}
}
