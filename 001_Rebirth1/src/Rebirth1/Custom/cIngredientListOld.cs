/*
 * Older scroll list of materia with cMateriaThumbnailOld cells; the synthesis mode keeps one as
 * its ingredient list. Besides sort and filter state it holds a row of buttons with icons and
 * selection markers, and a touchable text group through which changeViewParam switches the
 * parameter shown.
 */
using UnityEngine;

namespace Rebirth1.Custom
{
	public class cIngredientListOld : cScrollList< GM.cMateria, cMateriaThumbnailOld > {
		public const float VIEW_PARAM_X = 16f;
		public const float VIEW_PARAM_Y = 32f;
		
		private cCustomButton[] m_Buttons;
		private GameObject[] m_ButtonIcons;
		private GameObject[] m_SelectingIcons;
		
		private GameObject m_ViewParamTextParent;
		private GameObject m_ViewParamCurrentText;
		private GameObject[] m_ViewParamTexts;
		private cCustomButton m_ViewParamTouch;
		
		private cIngredientListParameter m_ExpandedParam;
		private eIngredientListMode m_Mode;
		private bool m_SortingMode = false;
		
		private cMateriaSortWindow.eSortType m_SortType;
		private int m_ElementFlag = 0;
		private cMateriaSortWindow m_SortWindow;
	
		public cIngredientListOld()
		{
		}
		
		protected override void createExpansion()
		{
		}
		
		public void listup()
		{
		}
		
		public void changeMode( eIngredientListMode mode )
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
	/// Adds an ingredient filter and the parameter to show to the base layout settings.
	/// </summary>
	public class cIngredientListParameter : cScrollListParameter {
		public eIngredientFilter Filter;
		public eMateriaParam ViewParam;
	}
}
