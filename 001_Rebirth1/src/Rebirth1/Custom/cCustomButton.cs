namespace Rebirth1.Custom
{
	// カスタム画面のボタン.
	public class cCustomButton
	{
	}
}
