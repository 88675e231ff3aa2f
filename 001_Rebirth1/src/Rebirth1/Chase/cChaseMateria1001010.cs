/*
 * cChaseEnemy-derived entity that keeps target data (an enemy or boss flag, coordinates and a y
 * offset), per-axis add and scale values, a speed, an audio clip and a public materia action. Its
 * bullet prefab and load flag are static and shared by every instance.
 */
using UnityEngine;

using Rebirth1.GM;

namespace Rebirth1.Chase{
	public class cChaseMateria1001010:cChaseEnemy{
		public cChaseMateria1001010(GameObject obj) : base(obj) {
		}

		private const float LIFE_TIME=5f;
		private const float HORMING_RATE=1f;
		private const float BULLET_SPEED1=30f;
		private const float ANGLE_RANGE=60f;
		private const float WALL_LIMIT=2.7f;
		private const float BULLET_CYCLE=1f;
		private const float BULLET_SCALE_WAIT=1f;
		private const float EARTH_Y=0.5f;
		/// <summary>
		/// Given to cChaseTimer.slow as time_scale, 0.5 would set Time.timeScale to 0.5 and
		/// fixedDeltaTime to 0.04 while the slow lasts.
		/// </summary>
		private const float SLOW_RATIO=0.5f;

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
		public cMateriaAction m_MateriaAction;
		private static GameObject m_BulletOrg=null;

		public static void preload(){
		}

		public static void unload(){
		}

		private void UpdateBossPos(){
		}

		public override void UpdateEnemy(float px,float pz){
		}

		private enum eACID{
			SE_FIRE,
			SE_FIRE_LOOP,
		}
	}
}
