/*
 * Holds one chase's enemy objects, boss AI and stage event, plus a static player list shared by
 * every manager.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// チェイス中の敵・ボス・ステージイベントの管理
	/// </summary>
	public class cChaseManager
	{
		/// <summary>
		/// 敵はこのフレーム数ごとに1回だけ処理を進める
		/// </summary>
		public int PauseFrame = 2;

		private List<GameObject> m_EnemyObjs = new List<GameObject>();
		/// <summary>
		/// Null until something sets it, so GetBossMgr may return null.
		/// </summary>
		private mbChaseBossAI m_BossMgr = null;
		private cChaseStageEvent m_StageEvent = new cChaseStageEvent();

		private static List<cPlayerBehaviour> s_Players = new List<cPlayerBehaviour>();

		/// <summary>
		/// 参加しているプレイヤー
		/// </summary>
		public static List<cPlayerBehaviour> PlayerRefs()
		{
			return s_Players;
		}

		/// <summary>
		/// 更新された敵を登録する
		/// </summary>
		public void AddEnemyObj(GameObject obj)
		{
			// Registering the same object twice keeps a single entry.
			if (!m_EnemyObjs.Contains(obj)) {
				m_EnemyObjs.Add(obj);
			}
		}

		public mbChaseBossAI GetBossMgr()
		{
			return m_BossMgr;
		}

		public cChaseStageEvent GetStageEvent()
		{
			return m_StageEvent;
		}
	}
}
