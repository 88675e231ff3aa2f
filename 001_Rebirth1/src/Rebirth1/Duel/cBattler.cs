using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Common;

namespace Rebirth1.Duel
{
	/// <summary>
	/// This is one combatant. Common keeps three of these as Player, Enemy and Support.
	/// </summary>
	public class cBattler
	{
		//-------------------------------------------------------------------------------------
		GameObject m_GameObject			= null;
		/// <summary>
		/// The element ratio array is null until set.
		/// </summary>
		float[] m_ElementRatio			= null;
		cBattlePlayerParam m_BattleParam= null;
		/// <summary>
		/// The slot number starts at 0 until setSlotRealNumber is called.
		/// </summary>
		int m_SlotRealNumber			= 0;
		/// <summary>
		/// The name starts as an empty string rather than null.
		/// </summary>
		string m_Name					= "";
		/// <summary>
		/// The prefab union starts as null until setUnion is called.
		/// </summary>
		cDuelPrefabUnion m_Union		= null;

		//-------------------------------------------------------------------------------------
		//!< game object 登録
		public void setGameObject( GameObject game_object )
		{
			m_GameObject = game_object;
		}
		
		//-------------------------------------------------------------------------------------
		//!< モーション再生
		public void playAnimation( eDemoLabel label )
		{
		}
		
		//-------------------------------------------------------------------------------------
		//!< モーション再生
		public void playAnimationExtension( string anime_name )
		{
		}

		//-------------------------------------------------------------------------------------
		//!< Battler info
		public cBattlePlayerParam BattleParam	{ get{ return m_BattleParam; } set{ m_BattleParam = value; } }
		
		//-------------------------------------------------------------------------------------
		public void setSlotRealNumber( int number )
		{
		}

		//-------------------------------------------------------------------------------------
		//!< ユニオンをセットする
		public void setUnion( cDuelPrefabUnion union )
		{
			m_Union = union;
		}

		//-------------------------------------------------------------------------------------
		//!< prefab 破棄
		public void destroy()
		{
			if( m_GameObject != null ) Object.Destroy( m_GameObject );
			m_GameObject = null;
		}
	}
}
