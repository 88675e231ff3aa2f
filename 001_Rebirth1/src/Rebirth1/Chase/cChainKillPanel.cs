/*
 * Wraps a chain-kill number panel. setNum forwards to the attached mbChainNumsPanel script, and
 * Destroy releases the GameObject and the script reference together.
 */
using UnityEngine;
using UnityObject = UnityEngine.Object;
using Rebirth1.GM;


namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// チェインキルパネル作成クラス

	public class cChainKillPanel
	{
		private const string PREFAB_DIR = "Assets/ABResources/ChaseUI4c/ChainKillPanel";
		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/ChainKillPanel/ChainNumsPanel.prefab";

		private const int LEVEL_SIZE = 6;

		// 数字の種類
		public const int NUM_KETA = 3;


		// スクリプトのインスタンスを出す。
		private GameObject m_obj = null; 
		private mbChainNumsPanel m_script = null;

		///////////////////////////////////////////////////////////////////////////
		// コンストラクタ

		
		public cChainKillPanel()
		{
		}

		public void Destroy()
		{
			UnityObject.Destroy(m_obj);
			m_obj = null;
			m_script = null;
		}

		public void setNum( int num )
		{
			// The null check means calls made before the script is set, or after Destroy, are
			// ignored.
			if( m_script!=null ) m_script.setNum(num);
		}
		
		// target にくっつけた表示する
		public void launchObj( eChainKill level, GameObject target )
		{
			// Without a script there is nothing to launch, so the call returns at once.
			if( m_script==null ) return;
		}
	}
}
