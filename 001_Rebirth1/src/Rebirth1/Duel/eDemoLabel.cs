namespace Rebirth1.Duel
{
	/// <summary>
	/// 演出ラベル. mbDuelCamera.playAnimation が値をそのまま camera_* の添字に使うので, 順番を変えないこと
	/// </summary>
	public enum eDemoLabel
	{
		START = 0,	// camera_start
		WIN,		// camera_win
		LOSE,		// camera_lose
		VOID,		// camera_void
		CONTINUE,	// camera_continue
	}
}
