using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Duel;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Unlike most sibling orbs, this class keeps an array of prefabs and a per-instance
	/// m_PrefabIndex.
	/// </summary>
	public class cChaseMateria0001010 : cChaseEnemy
	{
		public cChaseMateria0001010(GameObject obj) : base(obj)
		{
		}

		private const string MATERIA_BOMB = "materia_bomb";
		
		private const float FADE_TIME = 1;
		
		private const float SUCTION_COUNT = 0.2f;
		
		private const float MIN_RADIUS = 2;
		
		private const float BOSS_SCALE = 0.75f;
		
		private const float SUCTION_SPEED = 0.5f;
		
		/// <summary>
		/// Same 2.7 wall limit as the other orb classes; keep them in step.
		/// </summary>
		private const float WALL_LIMIT = 2.7f;
		
		/// <summary>
		/// Static, so the prefab array is shared by every instance of this class.
		/// </summary>
		private static UnityEngine.GameObject[] m_BulletOrgs = null;
		
		/// <summary>
		/// These are instance fields despite their constant-style names, so each instance can hold
		/// its own bullet scale.
		/// </summary>
		private float BULLET_SCALE_X = 1.0f;
		
		private float BULLET_SCALE_Y = 1.0f;
		
		private float BULLET_SCALE_Z = 1.0f;
		
		private int m_PrefabIndex;
		
		private float m_BulletSpeed;
		
		private float m_AddX;
		
		private float m_AddY;
		
		private float m_AddZ;
		
		private cChaseEnemy m_Target;
		
		private float m_TargetX;
		
		private float m_TargetY;
		
		private float m_TargetZ;
		
		private float m_TargetYOfs;
		
		private cMateriaAction m_MateriaAction;
		
		private eMateria m_ID;
		
		private float m_LifeTime;
		
		private float m_DamageRadius;
		
		private float m_SuctionRadius;
		
		private float m_ScaleX;
		
		private float m_ScaleZ;
		
		private cChaseMateria0001Beh m_Beh;
		
		public static void preload()
		{
		}
		
		public static void unload()
		{
		}
		
		private void CheckSuctionOne(cChaseEnemy enemy)
		{
		}
		
		private void CheckSuction()
		{
		}
		
		public override void UpdateEnemy(float px, float pz)
		{
		}
	}
}
