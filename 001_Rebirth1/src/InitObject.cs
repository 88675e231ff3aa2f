using UnityEngine;
using Rebirth1.GM;

/// <summary>
/// シーン読み込みの開始・終了と戦闘パラメータ
/// </summary>
public class InitObject
{
	private static string s_Loading = null;

	public static void LoadStart(string name)
	{
		s_Loading = name;
	}

	public static void LoadEnd()
	{
		s_Loading = null;
	}

	public static cBattleParam GetBtlParam()
	{
		return cGameMain.m_BattleParam;
	}
}
