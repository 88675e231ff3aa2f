/*
 * Materia thumbnail list item; enableEquip marks it as equipped.
 */
using Rebirth1.GM;

namespace Rebirth1.Custom
{
	// マテリアのサムネイル.
	public class cMateriaThumbnail : cScrollListItem< cMateria > {
		private bool m_Equip = false;	// 装着中の印.

		public void enableEquip()
		{
			m_Equip = true;
		}
	}
}
