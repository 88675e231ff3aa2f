namespace Rebirth1.Ui
{
	// テクスチャ上の矩形指定.
	public class cRectSpec
	{
	}
}
