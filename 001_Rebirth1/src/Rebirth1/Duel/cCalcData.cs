using UnityEngine;

namespace Rebirth1.Duel
{
	//=========================================================================================
	/*!
	 *	@brief ダメージ計算情報
	 */
	//=========================================================================================

	public class cCalcData
	{
		//-------------------------------------------------------------------------------------
		public cBattler Attacker			= null;		//!< 攻撃者
		/// <summary>
		/// The attacker, defender and support fields refer to cBattler objects and may be null.
		/// </summary>
		public cBattler Defender			= null;		//!< 防衛者
		public cBattler Support				= null;		//!< サポート
		/// <summary>
		/// Damage is an int and starts at 0.
		/// </summary>
		public int Damage					= 0;		//!< ダメージ
		/// <summary>
		/// The element defaults to FIRE when none is assigned.
		/// </summary>
		public GameEnum.Element Element		= GameEnum.Element.FIRE;
	}
}
