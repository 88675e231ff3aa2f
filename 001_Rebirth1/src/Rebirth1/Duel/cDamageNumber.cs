using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	//=========================================================================================
	/*!
	 *	@brief ダメージ数字
	 */
	//=========================================================================================

	public class cDamageNumber
	{
		//-------------------------------------------------------------------------------------
		GameObject[] m_TextObjs			= null;		//!< 処理するテキスト
		/// <summary>
		/// These arrays hold one entry per displayed number.
		/// </summary>
		GameObject[] m_TargetObjs		= null;		//!< ダメージ数字の発言位置
		int[]		m_Damages			= null;		//!< ダメージ
		float[]		m_Times				= null;		//!< 現在の時刻
		cDamageDivisionData[] m_Datas	= null;		//!< リスト
		bool[]		m_Started			= null;		//!< 開始とわ分かってる
		mbQteGuard[]	m_GuardQtes		= null;		//!< ガードすっぞ
		
		float m_Time				= 0;			//!< 時刻
		/// <summary>
		/// Target HP is a long, while the damages are ints.
		/// </summary>
		long m_TargetHp				= 0;			//!< HP
		/// <summary>
		/// This holds FinalAttackPower.
		/// </summary>
		int m_FinalDamage			= 0;			//!< FinalAttackPower を格納
		int m_RestDataCount			= 0;			//!< 何かうまいこと良い感じに増えたり減ったりしてくれたら嬉しいな、的な。

		//-------------------------------------------------------------------------------------
		//!< constructer
		public cDamageNumber()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< 設定
		public void setup( cDamageDivisionData[] list, int sum_damage )
		{
		}

		//-------------------------------------------------------------------------------------
		//!< 表示する
		//! @param[in]		target			ターゲット
		//! @param[in]		index			対応番号
		public void pop( GameObject target, int index )
		{
		}

		//-------------------------------------------------------------------------------------
		//!< クリア
		public void clear()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< update
		public void update()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< ダメージ
		public int[] Damages				{ set {} }
		/// <summary>
		/// This takes the summed damage as an int.
		/// </summary>
		public void updateSumDamage( int damage )
		{
		}
	}
}
