/*
 * Keeps the damage-number prefab and three cCommonString number generators, plus two static tables
 * shared by every instance.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Common
{
	///////////////////////////////////////////////////////////////////////////
	// 敵ダメージパネル作成クラス
	public class cEnemyDamagePanel
	{
		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/EnemyDamagePanel/EnemyDamagePanel.prefab";

		private cCommonString m_genNum1;
		private cCommonString m_genNum2A;
		private cCommonString m_genNum2B;

		private GameObject m_prefab;

		/// <summary>
		/// Static and initially null, so one scale table serves all damage panels.
		/// </summary>
		static float[] scaleTable = null;
		static int[] colorIndexTable;

	}
}
