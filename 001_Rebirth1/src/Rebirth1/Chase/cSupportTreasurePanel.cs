/*
 * Holds layout sizes for a support area, a treasure area and a box icon, plus one number generator
 * for the box count. setBoxNum1 and setBoxNum2 are the two entry points, and setBoxNum takes the
 * target object explicitly.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;
using Rebirth1.Common;

namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// キャッチボールサポートパネル

	public class cSupportTreasurePanel
	{
		// スクリプトのインスタンスを出す。
		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/SupportTreasurePanel/SupportTreasurePanel.prefab";
		public const int WIDTH = 128;				// プロトタイプの幅
		public const int HEIGHT = 120;				// プロトタイプの高さ

		private const int SUPPORT_WID = 128;		// サポート部分の幅
		private const int SUPPORT_HEI = 90;			// サポート部分の高さ
		private const int SUPPORT_TEXT_HEI = 20;	// サポート部分の高さ
		private const int SUPPORT_ICON_WID = 60;	// サポート部分の幅
		private const int SUPPORT_ICON_HEI = 60;	// サポート部分の高さ
		private const int TREASURE_WID = 136;		// お宝部分の幅
		private const int TREASURE_HEI = 30;		// お宝部分の高さ
		private const int BOX_WID = 38;				// 宝箱部分の幅
		private const int BOX_HEI = 30;				// 宝箱部分の高さ

		private GameObject m_obj = null; 
		private mbSupportTreasurePanel m_script = null;

		/// <summary>
		/// A single generator serves both box counts, since setBoxNum takes the target object per
		/// call.
		/// </summary>
		private cCommonString m_genBoxNum;

		public cSupportTreasurePanel()
		{
		}

		public void Destroy()
		{
		}

		public void setBoxNum1( int num )
		{
		}

		public void setBoxNum2( int num )
		{
		}

		public void setBoxNum( GameObject obj, int num )
		{
		}

		// アイテムを得たときの演出 (target の位置に出す)
		public void CreateItemGet( Transform target, bool isRare )
		{
		}
	}
}
