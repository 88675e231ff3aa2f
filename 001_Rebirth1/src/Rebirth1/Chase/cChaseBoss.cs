using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss enemy that loads its model and tail-lamp effect once; this class has no unload, so the
	/// loaded flag stays set.
	/// </summary>
	public class cChaseBoss : cChaseEnemy {
		public cChaseBoss(GameObject obj) : base(obj) {
		}


		// 定数定義
		private const	float JUMP_WAIT_TIME = 0.5f; // ジャンプごとの待ち時間
		private const	float SLIDE_WAIT_TIME1 = 1.1f;// スライド突進ごとの待ち時間
		
		private static GameObject m_Enemy01Org = null;
		private static GameObject m_Eff_Enemy_TailLamp_00Org = null;
		
		// カウンター
		private bool	m_BigJump = false;
		private float m_SlideCountWait1 = 0f;
		private float m_JumpCountWait1 = 0f;
		
		private MeshRenderer m_ChaseBossShadow = null;
		
		// ボディ
		private GameObject m_body = null;
		
		// 保持クラス
		private cBossBehaviour m_Behaviour = null;
		private static bool m_Loaded = false;
		
		// ロード
		public static void preload(){
			if(m_Loaded == true) return;
			// The flag is set before the loads, so later calls skip them even if a load fails.
			m_Loaded = true;
			Loader.cAssetData asset;
			
			asset = Loader.AssetStockManager.GetAsset(cChaseAssets.DATA_BOSS01_ORG);
			m_Enemy01Org = (UnityEngine.GameObject)asset.GetObj(0);

			asset = Loader.AssetStockManager.GetAsset(cChaseStage.Enemy+"Boss/Effect/Enemy_TailLamp_00");
			m_Eff_Enemy_TailLamp_00Org = (UnityEngine.GameObject)asset.GetObj(0);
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
