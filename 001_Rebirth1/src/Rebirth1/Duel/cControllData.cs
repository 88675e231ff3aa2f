namespace Rebirth1.Duel
{
	/// <summary>
	/// デバッグ用の操作データ (mbDuelDemoDebugger のリスト)
	/// </summary>
	public class cControllData
	{
	}
}
