/// <summary>
/// 画面をまたいで共有する物: メインカメラのキャンバス (一覧のフィルター条件の窓を出す所).
/// </summary>
public static class ShareVariable
{
	public static readonly CanvasWrapper mainCameraCanvasWrapper = new CanvasWrapper();
}
