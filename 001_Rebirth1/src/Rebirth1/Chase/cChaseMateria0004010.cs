using Rebirth1.Duel;
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// There is no LIFE_TIME constant here, unlike the siblings; m_LifeTime holds it per instance.
	/// </summary>
	public class cChaseMateria0004010 : cChaseEnemy
	{
		public cChaseMateria0004010(GameObject obj) : base(obj)
		{
		}

		private const float HORMING_RATE = 1;
		
		private const float BULLET_SPEED1 = 30;
		
		private const float ANGLE_RANGE = 60;
		
		private const float WALL_LIMIT = 2.7f;
		
		private const float BULLET_CYCLE = 1;
		
		private const float BULLET_SCALE_WAIT = 1;
		
		private const float EARTH_Y = 0.5f;
		
		private float m_LifeTime;
		
		/// <summary>
		/// Scale 6 by 6 by 1, three times the 2 used by the 0003 orbs.
		/// </summary>
		private float BULLET_SCALE_X = 6.0f;
		
		private float BULLET_SCALE_Y = 6.0f;
		
		private float BULLET_SCALE_Z = 1.0f;
		
		/// <summary>
		/// Static prefab array shared by every instance. s_Paths starts as null, the default for
		/// string[].
		/// </summary>
		private static UnityEngine.GameObject[] s_BulletOrgs;
		
		private static string[] s_Paths = default(string[]);
		
		/// <summary>
		/// A single static prefab is held alongside the array.
		/// </summary>
		private static UnityEngine.GameObject m_BulletOrg = null;
		
		private eMateria m_ID;
		
		private float m_BulletSpeed;
		
		private float m_AddX;
		
		private float m_AddY;
		
		private float m_AddZ;
		
		private bool m_TargetIsBoss;
		
		private cChaseEnemy m_Target;
		
		private float m_TargetX;
		
		private float m_TargetY;
		
		private float m_TargetZ;
		
		private float m_TargetYOfs;
		
		private cChaseMateria0004Beh m_Beh;
		
		private int m_PrefabIndex;
		
		/// <summary>
		/// Takes an index, unlike the parameterless preload of most sibling classes.
		/// </summary>
		public static void preload(int index)
		{
		}
		
		public static void unload()
		{
		}
		
		private void UpdateBossPos()
		{
		}
		
		public override void UpdateEnemy(float px, float pz)
		{
		}
	}
}
