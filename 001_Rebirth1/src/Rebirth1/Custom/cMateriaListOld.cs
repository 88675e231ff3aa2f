/*
 * Older materia list whose cells are cMateriaSimpleWindow panels. It has the same buttons,
 * view-parameter texts and sort state as the other materia lists, and changeViewParam switches the
 * parameter the panels show.
 */
using UnityEngine;

namespace Rebirth1.Custom
{
	public class cMateriaListOld : cScrollList< GM.cMateria, cMateriaSimpleWindow > {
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
	
		public cMateriaListOld()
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
		
		public void changeViewParam( eMateriaParam param )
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
	}
	
	/// <summary>
	/// Adds a materia filter and the parameter to show to the base layout settings.
	/// </summary>
	public class cMateriaListParameter : cScrollListParameter {
		public eMateriaFilter Filter;
		public eMateriaParam ViewParam;
	}
}
