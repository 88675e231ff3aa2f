/*
 * Materia scroll list with cMateriaThumbnail cells. It holds buttons, a view parameter text group,
 * and sort and filter state. updateEquip marks as equipped every cell whose materia is mounted in
 * the given mount window.
 */
using UnityEngine;

namespace Rebirth1.Custom
{
	public class cMateriaList : cScrollList< GM.cMateria, cMateriaThumbnail > {
		public const float VIEW_PARAM_X = 16f;
		public const float VIEW_PARAM_Y = 32f;
		
		private cCustomButton[] m_Buttons;
		private GameObject[] m_ButtonIcons;
		private GameObject[] m_SelectingIcons;
		
		private GameObject m_ViewParamTextParent;
		private GameObject m_ViewParamCurrentText;
		private GameObject[] m_ViewParamTexts;
		private cCustomButton m_ViewParamTouch;
		
		private cMateriaListParameter m_ExpandedParam;
		private eMateriaListMode m_Mode;
		private bool m_SortingMode = false;
		
		private cMateriaSortWindow.eSortType m_SortType;
		private int m_ElementFlag = 0;
		private cMateriaSortWindow m_SortWindow;
	
		public cMateriaList()
		{
		}
		
		protected override void createExpansion()
		{
		}
		
		public void listup()
		{
		}
		
		public void changeMode( eMateriaListMode mode )
		{
		}
		
		public override void update()
		{

		}
		
		protected override void destroyExpansion()
		{
		}
		
		private void setupParamButton()
		{
		}
		
		public void updateEquip(cMateriaMountWindow mmw)
		{
			// Compares by reference, so only cells mounted in that exact window are marked. Other
			// cells are left as they are, not cleared, and every container must have data.
			foreach (cMateriaThumbnail c in m_Containers) {
				if (c.m_Data.MountData == mmw) {
					c.enableEquip();
				}
			}
		}
	}
}
