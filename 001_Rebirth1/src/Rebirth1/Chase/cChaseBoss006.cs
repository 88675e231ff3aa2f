using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseBoss006 : cChaseEnemy {
		public cChaseBoss006(GameObject obj) : base(obj) {
		}


		// 定数定義
		private const	float BOSS_MASS = 10.0f ;
		private const float DISTANCE_OFFSET = 0f;
		private static GameObject m_Enemy01Org = null;
		
		// 保持クラス
		private cBossBehaviour m_Behaviour = null;
		private cBoss006Behaviour m_Beh = null;
		
		public GameObject m_BatteryBObj = null;		// バッテリーBのオブジェクト
		public GameObject m_BatteryCObj = null;		// バッテリーCのオブジェクト
		public GameObject m_ShadowBObj = null;		// 影のオブジェクト

		/// <summary>
		/// Fixed at four slots, all empty until assigned.
		/// </summary>
		public GameObject[] m_SMHoleObj = new GameObject[4] {null, null, null, null};		// 内部パーツMHoleの内の4つ
		
		private static bool m_Loaded = false;
		// ロード
		public static void preload(){
			if(m_Loaded == true) return;
			// Set before the load, so later calls skip it even if the load fails.
			m_Loaded = true;
			Loader.cAssetData asset;
			
			asset = Loader.AssetStockManager.GetAsset(cChaseAssets.DATA_BOSS06_ORG);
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
