namespace Rebirth1.Custom
{
	// 決定かクリアかの選択.
	public class cSelection_DecideOrClear
	{
	}
}
