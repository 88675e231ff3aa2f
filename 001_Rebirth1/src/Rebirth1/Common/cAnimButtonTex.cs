namespace Rebirth1.Common
{
	// ボタンのテクスチャアニメ.
	public class cAnimButtonTex
	{
	}
}
