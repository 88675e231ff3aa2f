using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseBoss013 : cChaseEnemy {
		public cChaseBoss013(GameObject obj) : base(obj) {
		}


		// 定数定義
		private const	float BOSS_MASS = 10.0f ;
		
		private static GameObject m_Enemy01Org = null;
		private static GameObject m_Eff_FootSpark_00Org = null;
		
		// 保持クラス
		private cBossBehaviour m_Behaviour = null;
		private cBoss013Behaviour m_Beh = null;
		
		private GameObject m_FootSparkObj = null;
		private Animator m_FootSparkAnim = null;
		private bool m_FootSparkActive = false;
		
		private static bool m_Loaded = false;
		// ロード
		public static void preload(){
			if(m_Loaded == true) return;
			// Set before the loads, so later calls skip them even if a load fails.
			m_Loaded = true;
			Loader.cAssetData asset;
			
			asset = Loader.AssetStockManager.GetAsset(cChaseAssets.DATA_BOSS13_ORG);
			m_Enemy01Org = (UnityEngine.GameObject)asset.GetObj(0);
			
			// The foot-spark effect loads along with the model under the same flag.
			asset = Loader.AssetStockManager.GetAsset(cChaseStage.Enemy+"Boss/Effect/Enemy_FootSpark_00");
			m_Eff_FootSpark_00Org = (UnityEngine.GameObject)asset.GetObj(0);
		}
		
		/// <summary>
		/// Leaves the foot-spark original set; the next preload loads it again over it.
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
