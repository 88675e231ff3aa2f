/// <summary>
/// バトルの状態
/// </summary>
public class cBattle
{
	public static cBattle Instance = new cBattle();

	/// <summary>
	/// クイックタイムイベント中
	/// </summary>
	public bool QuickTime = false;
}
