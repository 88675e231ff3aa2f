/*
 * Holds the prefab directory for the cool-play indicator, which launchObj displays from a cool
 * flag and a target GameObject.
 */
using UnityEngine;
using Rebirth1.Sys;


namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// クールプレイ表示クラス

	public class cCoolActionPanel
	{
		private const string PREFAB_DIR = "Assets/ABResources/ChaseUI4c/CoolActionPanel";

		///////////////////////////////////////////////////////////////////////////
		// コンストラクタ

		
		public cCoolActionPanel()
		{
		}

		// target にくっつけた表示する
		public void launchObj( bool isCool, GameObject target )
		{
		}

		// 破棄
		public void Destroy()
		{
		}
	}
}
