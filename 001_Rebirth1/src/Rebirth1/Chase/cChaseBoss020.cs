using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Chase boss whose prototype and loaded flag are static and shared by every instance.
	/// </summary>
	public class cChaseBoss020 : cChaseEnemy
	{
		public cChaseBoss020(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Five times the mass of 2 used by cChaseBoss019 and cChaseBoss021.
		/// </summary>
		private const float BOSS_MASS = 10f;

		private const int DISTANCE_OFFSET = 9;

		private static GameObject m_Enemy01Org = null;

		private static bool m_Loaded = false;

		public GameObject m_tail_End;

		public GameObject m_MuzzleR;

		public GameObject m_MuzzleL;

		private cBossBehaviour m_Behaviour;

		private cBoss020Behaviour m_Beh;

		private GameObject m_collision;

		/// <summary>
		/// Static, so it can reach only the shared static fields, never one boss's own fields.
		/// </summary>
		public static void preload()
		{
		}

		private void UpdateA(float px, float pz)
		{
		}

		public override void UpdateEnemy(float px, float pz)
		{
		}

		public static void unload()
		{
		}
	}
}
