namespace Rebirth1.Common
{
	// 共通ダイアログ.
	public class cCommonDialog
	{
	}
}
