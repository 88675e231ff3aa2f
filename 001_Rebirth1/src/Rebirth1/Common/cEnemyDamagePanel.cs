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

		// 追いかける対象とずらす量、ガード崩しの段階.
		private Transform m_target;
		private Vector3 m_offset;
		private int m_breakLevel;
		private bool m_destroy;

		public bool isDestroy { set { m_destroy = value; } }

		public void SetTarget(Transform target)
		{
			m_target = target;
		}

		public void SetOffset(Vector3 offset)
		{
			m_offset = offset;
		}

		public void SetBreakLevel(int level)
		{
			m_breakLevel = level;
		}

		// ダメージ値を pos に出して animName のアニメを再生する. damageType は効果の種類 (cChaseAttackInfo.eEffectType).
		public void SetDamageWork(int damage, Vector3 pos, string animName, int damageType)
		{
			if (m_prefab == null) {
				return;
			}
			GameObject obj = (GameObject)Object.Instantiate(m_prefab);
			obj.transform.parent = m_prefab.transform.parent;
			obj.transform.position = pos;
			TextMesh text = obj.GetComponentInChildren<TextMesh>();
			if (text != null) {
				text.text = damage.ToString();
			}
			Animation anim = obj.GetComponent<Animation>();
			if (anim != null) {
				anim.Play(animName);
			}
		}
	}
}
