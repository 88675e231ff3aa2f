namespace Rebirth1.GM
{
	/// <summary>
	/// 項目を選ぶビューア
	/// </summary>
	public class cViewerSelectItem
	{
	}
}
