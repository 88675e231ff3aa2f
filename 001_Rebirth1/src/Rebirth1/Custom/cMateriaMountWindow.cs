namespace Rebirth1.Custom
{
	// 武器に装着したマテリアを並べるウィンドウ.
	public class cMateriaMountWindow
	{
	}
}
