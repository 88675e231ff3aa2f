/*
 * cChaseEnemy-derived entity that keeps target data (an enemy or boss flag, coordinates and a y
 * offset), per-axis add and scale values, a speed and an audio clip. Its bullet prefab and load
 * flag are static, so preload and unload act on every instance.
 */
using UnityEngine;

namespace Rebirth1.Chase{
	public class cChaseMateria1002010:cChaseEnemy{
		public cChaseMateria1002010(GameObject obj) : base(obj) {
		}

		private const float LIFE_TIME=5f;
		private const float HORMING_RATE=1f;
		private const float BULLET_SPEED1=30f;
		private const float ANGLE_RANGE=60f;
		private const float WALL_LIMIT=2.7f;
		private const float BULLET_CYCLE=1f;
		private const float BULLET_SCALE_WAIT=1f;
		private const float EARTH_Y=0.5f;

		private float BULLET_SCALE_X;
		private float BULLET_SCALE_Y;
		private float BULLET_SCALE_Z;
		private static bool m_Loaded;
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
		private cChaseAudioClip m_AudioClip;
		private static GameObject m_BulletOrg=null;

		public static void preload(){
		}

		public static void unload(){
		}

		public override void UpdateEnemy(float px,float pz){
		}

		/// <summary>
		/// The implicit values are 0 and 1 in declaration order.
		/// </summary>
		private enum eACID{
			SE_FIRE,
			SE_FIRE_LOOP,
		}
	}
}
