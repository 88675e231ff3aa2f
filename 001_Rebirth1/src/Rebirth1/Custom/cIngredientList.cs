/*
 * Scroll list of ingredient data shown as ingredient thumbnails. It keeps its own parameters, list
 * mode, sorting state, sort type, element filter value and sort window, plus a reinforce flag that
 * is set from outside through IsReinforce.
 */
using UnityEngine;

namespace Rebirth1.Custom
{
	public class cIngredientList : cScrollList< GM.cIngredientDB, cIngredientThumbnail > {
		/// <summary>
		/// Same view parameter offsets as the other materia lists.
		/// </summary>
		public const float VIEW_PARAM_X = 16f;
		public const float VIEW_PARAM_Y = 32f;
		
		private cMateriaListParameter m_ExpandedParam;
		private eMateriaListMode m_Mode;
		private bool m_SortingMode = false;
		private bool m_IsReinforce = false;
		
		private cMateriaSortWindow.eSortType m_SortType;
		private int m_ElementFlag = 0;
		private cMateriaSortWindow m_SortWindow;
	
		public cIngredientList()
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
		
		public bool IsReinforce {
			set {
			}
		}
	}
}
