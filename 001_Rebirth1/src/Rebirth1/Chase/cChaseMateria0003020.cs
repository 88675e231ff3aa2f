using Rebirth1.Duel;
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Constants are identical to 0003010 and 0003030; keep all three in step.
	/// </summary>
	public class cChaseMateria0003020 : cChaseEnemy
	{
		public cChaseMateria0003020(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_TIME = 5;
		
		private const float HORMING_RATE = 1;
		
		private const float BULLET_SPEED1 = 30;
		
		private const float ANGLE_RANGE = 60;
		
		private const float WALL_LIMIT = 2.7f;
		
		private const float BULLET_CYCLE = 1;
		
		private const float BULLET_SCALE_WAIT = 1;
		
		private const float EARTH_Y = 0.5f;
		
		/// <summary>
		/// Bullet scale is 2 by 2 by 1. These are instance fields, not const.
		/// </summary>
		private float BULLET_SCALE_X = 2.0f;
		
		private float BULLET_SCALE_Y = 2.0f;
		
		private float BULLET_SCALE_Z = 1.0f;
		
		/// <summary>
		/// Static, so one prefab is shared by every instance of this class.
		/// </summary>
		private static UnityEngine.GameObject m_BulletOrg = null;
		
		private static bool m_Loaded = false;
		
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
		
		private int m_Type;
		
		public static void preload()
		{
		}
		
		public static void unload()
		{
		}
		
		public override void UpdateEnemy(float px, float pz)
		{
		}
	}
}
