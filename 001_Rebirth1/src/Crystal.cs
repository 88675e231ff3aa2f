using System;

/// <summary>
/// プレイヤーのクリスタル: 持っている数と, フィーバーの終わる時刻 (フィーバー情報の開始からフィーバーの時間).
/// </summary>
public static class Crystal
{
	public static int AllCrystal
	{
		get { return (int)gv.Instance.My.Crystal; }
	}

	/// <summary>
	/// None without fever information; before the fever's start no fever runs (MinValue).
	/// </summary>
	public static DateTime? FeverModeEndAt
	{
		get
		{
			if (gv.Instance.MyFeverInfo == null)
			{
				return null;
			}
			DateTime start = gv.Instance.MyFeverInfo.StartDate;
			return start > DateTime.UtcNow ? DateTime.MinValue : start.AddMinutes(gv.Instance.FeverTimeSpan);
		}
	}
}
