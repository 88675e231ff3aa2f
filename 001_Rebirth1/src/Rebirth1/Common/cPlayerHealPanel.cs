/*
 * Heal numbers use the same prefab path as enemy damage numbers and the same three cCommonString
 * generators, but without the static tables.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Common
{
	///////////////////////////////////////////////////////////////////////////
	// プレイヤー回復パネル作成クラス
	public class cPlayerHealPanel
	{
		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/EnemyDamagePanel/EnemyDamagePanel.prefab";

		private cCommonString m_genNum1;
		private cCommonString m_genNum2A;
		private cCommonString m_genNum2B;

		private GameObject m_prefab;
	}
}
