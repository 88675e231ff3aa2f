namespace Rebirth1.Ui
{
	// パネル表示の基底.
	public class cPanelBase
	{
	}
}
