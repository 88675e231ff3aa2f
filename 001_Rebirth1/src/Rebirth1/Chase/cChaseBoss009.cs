using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseBoss009 : cChaseEnemy {
		public cChaseBoss009(GameObject obj) : base(obj) {
		}


		// 定数定義
		private const	float BOSS_MASS = 10.0f ;
		private const int DISTANCE_OFFSET = 9;
		
		private static GameObject m_Enemy01Org = null;
		public GameObject m_tail_End = null;//Effectの親にあたる
		public GameObject m_MuzzleR = null;
		public GameObject m_MuzzleL = null;
		// 保持クラス
		private cBossBehaviour m_Behaviour = null;
		private cBoss009Behaviour m_Beh = null;
		
		// ゲームオブジェクトを動的に作成
		private GameObject m_collision = null;
		
		private static bool m_Loaded = false;
		// ロード
		public static void preload(){
			if(m_Loaded == true) return;
			// Set before the load, so later calls skip it even if the load fails.
			m_Loaded = true;
			Loader.cAssetData asset;
			
			asset = Loader.AssetStockManager.GetAsset(cChaseAssets.DATA_BOSS09_ORG);
			m_Enemy01Org = (UnityEngine.GameObject)asset.GetObj(0);
		}
		
		/// <summary>
		/// Clears the model and flag so the next preload loads it again; the muzzle and tail fields
		/// are left as they are.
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
