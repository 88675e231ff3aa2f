using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseBoss002 : cChaseEnemy {
		public cChaseBoss002(GameObject obj) : base(obj) {
		}


		// 定数定義
		private const float TireRadius = 0.6f;
		/// <summary>
		/// Degrees per radian, 180 divided by pi.
		/// </summary>
		private const float RADIAN2DEGREE = 57.29576f;
		private const	float BOSS_MASS					= 2.0f ;
		private const	float JUMP_WAIT_TIME = 0.5f; // ジャンプごとの待ち時間
		private const	float SLIDE_WAIT_TIME1 = 1.1f;// スライド突進ごとの待ち時間
		
		private static GameObject m_Enemy01Org = null;

		// カウンター
		private bool	m_BigJump = false;
		private float m_SlideCountWait1 = 0f;
		private float m_JumpCountWait1 = 0f;
		
		private MeshRenderer m_ChaseBossShadow = null;
		
		// ボディ
		private GameObject m_body = null;

		private GameObject m_FrontTireObj = null;
		private GameObject m_RearTireObj = null;
		private cBossBehaviour  m_Behaviour = null;
		private cBoss002Behaviour m_Beh = null;
		
		private float m_TireAngle = 0f;
		
		
		private static bool m_Loaded = false;
		// ロード
		public static void preload(){
			if(m_Loaded == true) return;
			// Set before the load, so later calls skip it even if the load fails.
			m_Loaded = true;
			Loader.cAssetData asset;
			// Each boss class keeps its own static model reference.
			asset = Loader.AssetStockManager.GetAsset(cChaseAssets.DATA_BOSS02_ORG);
			m_Enemy01Org = (UnityEngine.GameObject)asset.GetObj(0);
			
		}
		
		/// <summary>
		/// Clears this class's model and flag so the next preload loads it again.
		/// </summary>
		public static void unload()
		{
			m_Enemy01Org = null;
			m_Loaded = false;
		}
		
		private void UpdateA(float px,float pz)
		{

		}
		
		
		// 更新
		public override void UpdateEnemy (float px,float pz)
		{
		}
		
	}
}
