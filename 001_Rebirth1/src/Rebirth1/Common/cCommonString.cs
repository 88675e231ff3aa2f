namespace Rebirth1.Common
{
	// 文字列表示のラップ (mbCommonString を持つ部品の生成側).
	public class cCommonString
	{
	}
}
