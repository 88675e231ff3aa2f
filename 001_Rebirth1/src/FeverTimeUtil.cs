/// <summary>
/// フィーバーの時間: 残り時間を数えるか (フィーバー中), クリスタルでのゲージの回復.
/// </summary>
public static class FeverTimeUtil
{
	/// <summary>
	/// A full gauge starts the fever.
	/// </summary>
	public const int Fever_Point_Max = 100;

	public static bool IsCountDown { get; private set; }

	public static void startCountDown()
	{
		IsCountDown = true;
	}

	public static void stopCountDown()
	{
		IsCountDown = false;
	}

	/// <summary>
	/// Spending a crystal fills the gauge.
	/// </summary>
	public static void recoveryFeverPoint()
	{
		gv.Instance.MyFeverInfo.Point = Fever_Point_Max;
	}
}
