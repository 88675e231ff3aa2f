using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseBoss011 : cChaseEnemy {
		public cChaseBoss011(GameObject obj) : base(obj) {
		}


		// 定数定義
		private const	float BOSS_MASS						= 10.0f ;
		
		private static GameObject m_Enemy01Org = null;
		
		// 保持クラス
		private cBossBehaviour m_Behaviour = null;
		private cBoss011Behaviour m_Beh = null;
		
		private static bool m_Loaded = false;
		// ロード
		public static void preload(){
			if(m_Loaded == true) return;
			// Set before the load, so later calls skip it even if the load fails.
			m_Loaded = true;
			Loader.cAssetData asset;
			
			asset = Loader.AssetStockManager.GetAsset(cChaseAssets.DATA_BOSS11_ORG);
			m_Enemy01Org = (UnityEngine.GameObject)asset.GetObj(0);
		}
		
		/// <summary>
		/// Clears the model and flag so the next preload loads it again.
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
