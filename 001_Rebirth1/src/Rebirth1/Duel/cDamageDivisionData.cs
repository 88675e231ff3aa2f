using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	//=========================================================================================
	/*!
	 *	@brief ダメージ分割データ
	 */
	//=========================================================================================

	[System.Serializable]
	public class cDamageDivisionData
	{
		//-------------------------------------------------------------------------------------
		public float	Time;
		/// <summary>
		/// These fields are public and the class is Serializable, so Unity can edit them in the
		/// Inspector.
		/// </summary>
		public int		Weight;
		public eDuelText Type;
		public float	FontScale;
		public eLayout	Layout;
		public float	x;
		public float	y;
		/// <summary>
		/// When this is true, the enemy damage point is used.
		/// </summary>
		public bool		UseEnemyDamagePoint;
	}
}
