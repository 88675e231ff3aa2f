/*
 * 458 by 292 sort and filter window for materia lists. It holds on, off and dummy buttons for
 * every element filter and every sort type, plus a cancel button. It is built from the current
 * sort type and element value, and toggleElement and selectSortType change them.
 */
using UnityEngine;

using Rebirth1.Sys;

namespace Rebirth1.Custom
{
	public class cMateriaSortWindow {
		public const float WINDOW_WIDTH = 458f;
		public const float WINDOW_HEIGHT = 292f;
		
		/// <summary>
		/// Members 0 to 9 are elements. Max, 10, is the count, not an element.
		/// </summary>
		public enum eFilterElement {
			Fire = 0,
			Freeze = 1,
			Thunder = 2,
			Earth = 3,
			Poison = 4,
			Gravity = 5,
			Water = 6,
			Air = 7,
			Holy = 8,
			None = 9,
			Max = 10,
		}
		
		/// <summary>
		/// Members 0 to 7 are sort keys. Max, 8, is the count.
		/// </summary>
		public enum eSortType {
			Element = 0,
			Rarity = 1,
			Atk = 2,
			Favorite = 3,
			Level = 4,
			Cost = 5,
			Hp = 6,
			Date = 7,
			Max = 8,
		}
		
		private GameObject m_Caption;
		private GameObject m_Window;
		private GameObject m_CancelButton;
		private GameObject[] m_ElementOnButtons;
		private GameObject[] m_ElementOffButtons;
		private GameObject[] m_ElementDummyButtons;
		private GameObject[] m_SortOnButtons;
		private GameObject[] m_SortOffButtons;
		private GameObject[] m_SortDummyButtons;
		private cCustomButton[] m_ElementTouches;
		private cCustomButton[] m_SortTouches;
		private cCustomButton m_CancelButtonTouch;
		private GameObject m_Root;
		
		private eSortType m_SortType;
		private int m_ElementFilters;
		
		private eLayout m_Layout;
		
		private bool m_Canceled;
		
		public cMateriaSortWindow( eSortType type, int elements_flags )
		{
		}
		
		public void createView()
		{
		}
		
		public void destoryView()
		{
		}
		
		public void setPosition( eLayout layout, Vector3 pos )
		{
		}
		
		private void updatePosition()
		{
		}
		
		private void toggleElement( eFilterElement element )
		{
		}
		
		private void selectSortType( eSortType type )
		{
		}
	}
}
