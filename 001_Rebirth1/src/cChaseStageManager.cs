/*
 * Describes a stage as a component. It holds a stage-parameter name and ordered name lists for
 * entries, maps, sets and boss AI. A serializable twin with the same fields is used for saving,
 * and Import and Export copy between the two.
 */
using UnityEngine;
using System;//型情報取得
using System.IO;//ファイルへの出力入力

/// <summary>
/// ステージ情報の定義
/// </summary>
[System.Serializable]
public class cChaseStage : MonoBehaviour
{
	//プレイヤー初期値と、ボスメンバーのステータス
	public string m_StageParam;
	//出現順
	public string[] m_EntryNames;
	//マップの生成順
	public string[] m_MapNames;
	//マップの表示物（いない）
	public string[] m_SetNames;
	//ボス戦区間すべてのマップ番号
	public string[] m_BossaiNames;

	/// <summary>
	/// 進行中のステージの状態 (ボスが参照する)
	/// </summary>
	public enum eState
	{
		RACE,
		RESTART,
		DEADBOSS,
	}
	public static eState State = eState.RACE;
	//敵のアセットの場所
	public static string Enemy = "Assets/ABResources/Chase/Enemy/";
	//ボスのバリアに当たったエフェクト
	public static GameObject m_Boss_Barrier_HitOrg;
	public static bool IsBossDead()
	{
		return State == eState.DEADBOSS;
	}
	public static void SetIsDeadBoss()
	{
		State = eState.DEADBOSS;
	}
	public void Clear()
	{
	}
	public void Copy( cChaseStage val )
	{
	}
	public void Import( cChaseStageBinary val )
	{
	}
	public void Export( ref cChaseStageBinary val )
	{
	}
}
/// <summary>
/// Not a MonoBehaviour, so it can be created with new and serialized on its own.
/// </summary>
[System.Serializable]
public class cChaseStageBinary
{
	public string m_StageParam;
	public string[] m_EntryNames;
	public string[] m_MapNames;
	public string[] m_SetNames;
	public string[] m_BossaiNames;
}
