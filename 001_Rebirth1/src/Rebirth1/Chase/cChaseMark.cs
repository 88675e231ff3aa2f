using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Enemy whose missile prefab is held once per class through preload and unload rather than per
	/// instance.
	/// </summary>
	public class cChaseMark : cChaseEnemy
	{
		public cChaseMark(GameObject obj) : base(obj)
		{
		}

		//============================================================================================================
		// 定数
		//============================================================================================================

		const float	LIFE_TIME			= 5.0f;		// 生存時間
		const float	BULLET_SPEED1		= 30.0f;	// 弾のスピード(上限)
		const float ANGLE_RANGE			= 60.0f;	// 狙う時の前後の角度のブレ幅
		const float WALL_LIMIT			= 2.7f;		// 移動出来る壁のX座標
		const float BULLET_CYCLE		= 1.0f;		// 弾を撃つ周期
		const float	BULLET_SCALE_WAIT	= 1.0f;		// 弾のスケール変更が終わるまでの待機
		const float EARTH_Y				= 0.5f;		// 地球の高さ

		//============================================================================================================
		// プレハブ
		//============================================================================================================

		private static bool m_Loaded = false;
		/// <summary>
		/// Static, so every mark shares one missile prefab reference.
		/// </summary>
		private static GameObject m_BulletOrg = null;

		//============================================================================================================
		// フィールドに生成できるタイミングで呼び出されます
		//============================================================================================================
		
		public static void preload()
		{
			// Guard so repeated preload calls load the missile prefab only once until unload
			// clears the flag.
			if (m_Loaded == false)
			{
				m_Loaded = true;
				
				// スプレッドシート記入欄
				m_BulletOrg = (GameObject)Resources.Load("Prefabs/Enemy_Space/Missile/prefMissile_BulletWhite_L_000");
			}
		}
		
		//============================================================================================================
		// フィールドから削除される時に呼び出されます
		//============================================================================================================
		
		public static void unload()
		{
			if (m_Loaded == true)
			{
				// Only the flag is cleared; the next preload then loads the prefab again.
				m_Loaded = false;
			}
		}
		
		//============================================================================================================
		// 毎フレーム呼び出されます
		//============================================================================================================
		
		public override void UpdateEnemy(float px, float pz)
		{
		}

		//============================================================================================================
		// ワーニング回避用
		//============================================================================================================

		public float WaitCount
		{
			// The setter discards any value, so assigning WaitCount has no effect.
			set {}
		}
	}
}
