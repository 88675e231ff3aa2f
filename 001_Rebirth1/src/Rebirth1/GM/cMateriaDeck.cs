/*
 * cMateriaDeck holds a cMateria array and a count, with MATERIA_NUMBER fixing five per deck and
 * removeAll as its only operation.
 */
using UnityEngine;

namespace Rebirth1.GM
{
	// マテリアデッキ.
	public class cMateriaDeck
	{
		#region 定数・メンバー変数
		public const int MATERIA_NUMBER	= 5;	// デッキのマテリア数.

		cMateria[]	m_Array;
		int			m_Number;
		#endregion

		#region メソッド
		public	void	removeAll()		// 全部外す.
		{}
		#endregion
	}
}
