using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	//=========================================================================================
	/*!
	 *	@brief cAssist
	 */
	//=========================================================================================

	public class cAssist
	{
		//-------------------------------------------------------------------------------------
		//!< スプライトのデータ
		public class cSpriteData
		{
			/// <summary>
			/// This is the atlas manager passed to the constructor together with the sprite name.
			/// </summary>
			public cAtlasManager m_AtlasManager;
			/// <summary>
			/// The atlas info and the material belong to this one sprite.
			/// </summary>
			public cAtlasInfo m_AtlasInfo;	//!< スプライトの情報
			public Material m_Material;		//!< 場代のマテリアル

			//---------------------------------------------------------------------------------
			//!< constructor
			public cSpriteData( cAtlasManager manager, string name )
			{
			}
		}

		//-------------------------------------------------------------------------------------
		public static string CHASE_DUEL_ATLUS = null;

		//-------------------------------------------------------------------------------------
		static Dictionary<char, string> s_FontDictionary = null;

		//-------------------------------------------------------------------------------------
		//!< constructor
		public cAssist()
		{
		}
		
		//-------------------------------------------------------------------------------------
		//!< 色を変更する
		public static void changeColor( GameObject obj, Color color )
		{
		}

		//-------------------------------------------------------------------------------------
		//!< ピョンピョン始める
		//! @param[in]		obj			対象のゲームオブジェクト
		//! @param[in]		jump_scale	ジャンプのスケール
		//! @param[in]		col			背景色
		//! @param[in]		start		リピートしない場合false
		public static void addDance( GameObject obj, float jump_scale, Color col, bool start )
		{
		}
		
		//-------------------------------------------------------------------------------------
		//!< ピョンピョン始める
		public static void startDance( GameObject obj )
		{
		}

		//-------------------------------------------------------------------------------------
		public static void removeDance( GameObject obj )
		{
		}

		//-------------------------------------------------------------------------------------
		//!< Font Dictionary を作る
		public static void createFontDictionary()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< Font Dictionary を 破棄する
		public static void destroyFontDictionary()
		{
		}
	}
}
