/*
 * Holds the scene's game main component in a static Instance set in Awake and cleared on destroy
 * only if unchanged, with the battle parameters and its own cGameData.
 */
using UnityEngine;
using Rebirth1.GM;

/// <summary>
/// ゲーム本体: 戦闘情報、ゲームデータ、チェイスのGUI
/// </summary>
public class cGameMain : MonoBehaviour
{
	/// <summary>
	/// ロード時点の戦闘情報
	/// </summary>
	public static cBattleParam m_BattleParam = null;

	public static cGameMain Instance = null;

	public cGameData m_GameData = new cGameData();
	public cGUIMgr m_ChaseGUI = null;

	void Awake()
	{
		Instance = this;
	}

	void OnDestroy()
	{
		if (Instance == this) Instance = null;
	}
}
