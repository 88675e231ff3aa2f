using Rebirth1.GM;
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Lifetime 3 is the shortest of the homing orbs, which otherwise use 5.
	/// </summary>
	public class cChaseMateria0005010 : cChaseEnemy
	{
		public cChaseMateria0005010(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_TIME = 3;
		
		private const float HORMING_RATE = 1;
		
		private const float BULLET_SPEED1 = 30;
		
		private const float ANGLE_RANGE = 60;
		
		private const float WALL_LIMIT = 2.7f;
		
		private const float BULLET_CYCLE = 1;
		
		private const float BULLET_SCALE_WAIT = 1;
		
		private const float EARTH_Y = 0.5f;
		
		/// <summary>
		/// Bullet scale is 2 by 2 by 1, the same as the 0003 orbs. These are instance fields, not
		/// const.
		/// </summary>
		private float BULLET_SCALE_X = 2.0f;
		
		private float BULLET_SCALE_Y = 2.0f;
		
		private float BULLET_SCALE_Z = 1.0f;
		
		/// <summary>
		/// Static prefab array shared by every instance. s_Paths starts as null, the default for
		/// string[].
		/// </summary>
		private static UnityEngine.GameObject[] s_BulletOrgs = null;
		
		private static string[] s_Paths = default(string[]);
		
		/// <summary>
		/// The branch is kept per instance, while the prefab array is shared statically.
		/// </summary>
		private eMateriaBranch m_MateriaBranch;
		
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
		
		/// <summary>
		/// Takes a branch, unlike the parameterless preload of the sibling classes.
		/// </summary>
		public static void preload(eMateriaBranch branch)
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
