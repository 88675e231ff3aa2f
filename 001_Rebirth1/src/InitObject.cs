/*
 * Records the name of the scene being loaded and builds one shared cBtlParam on first request,
 * which loads its effect prefab from Resources at that moment.
 */
using UnityEngine;

/// <summary>
/// シーン読み込みの開始・終了と戦闘のエフェクト
/// </summary>
public class InitObject
{
	/// <summary>
	/// 戦闘のエフェクト
	/// </summary>
	public class cBtlParam
	{
		private const string EFFECT_PATH = "Assets/ABResources/Chase/Effect/Common/";

		public GameObject m_Effect_Slow_00 = (GameObject)Resources.Load(EFFECT_PATH + "Eff_Slow_00");
	}

	private static cBtlParam s_BtlParam = null;
	/// <summary>
	/// The name given to LoadStart, and null again once LoadEnd runs.
	/// </summary>
	private static string s_Loading = null;

	public static void LoadStart(string name)
	{
		s_Loading = name;
	}

	public static void LoadEnd()
	{
		s_Loading = null;
	}

	public static cBtlParam GetBtlParam()
	{
		if (s_BtlParam == null) {
			s_BtlParam = new cBtlParam();
		}
		return s_BtlParam;
	}
}
