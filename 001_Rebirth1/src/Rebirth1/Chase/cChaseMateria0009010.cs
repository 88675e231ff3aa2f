/*
 * cChaseEnemy-derived entity that keeps target data (an enemy or boss flag, coordinates and a y
 * offset), per-axis add and scale values and a speed. It also holds a player bomb object and a
 * player-hit flag, which the private CheckPlayer method sits beside. Its path list and prefab
 * array are static and shared by every instance, so preload(index) and unload act on the class as
 * a whole.
 */
using UnityEngine;

using Rebirth1.Duel;

namespace Rebirth1.Chase{
	public class cChaseMateria0009010:cChaseEnemy{
		public cChaseMateria0009010(GameObject obj) : base(obj) {
		}

		private const float LIFE_TIME=7f;
		private const float ERASE_TIME=1.5f;
		private const float SPEED_DECELERATION=50f;
		private const int BOMB_IDX=5;
		private const float PLAYER_RADIUS=0.5f;
		private const float BULLET_SPEED1=30f;
		private const float ANGLE_RANGE=60f;
		private const float WALL_LIMIT=2.7f;
		private const float BULLET_CYCLE=1f;
		private const float BULLET_SCALE_WAIT=1f;
		private const float EARTH_Y=0.5f;

		private float BULLET_SCALE_X;
		private float BULLET_SCALE_Y;
		private float BULLET_SCALE_Z;
		private eMateriaBranch m_MateriaBranch;
		private eMateria m_ID;
		private static string[] s_Paths;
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
		private AudioSource m_AudioSource;
		private int m_PrefabIndex;
		private GameObject m_PlayerBomb;
		private bool m_PlayerHit;
		private static GameObject[] s_BulletOrgs=null;

		public static void preload(int index){
		}

		public static void unload(){
		}

		private void CheckPlayer(){
		}

		public override void UpdateEnemy(float px,float pz){
		}
	}
}
