namespace Rebirth1.Custom
{
	// マテリア合成の結果ウィンドウ.
	public class cMateriaSynthesisResult
	{
	}
}
