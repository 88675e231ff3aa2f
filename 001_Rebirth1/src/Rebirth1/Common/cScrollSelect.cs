/*
 * Shows an array of strings as a scrolling grid of selectable entries. The constructor stores the
 * menu and the tap handler and fills the layout parameters, with a default grid of 4 columns by 2
 * rows of 74 by 64 cells. When the base list builds its containers, createExpansion gives each
 * container its string.
 */
using UnityEngine;

using Rebirth1.Sys;
using Rebirth1.Custom;

namespace Rebirth1.Common
{
	public class cScrollSelect : cScrollList<string, cScrollSelectContainer>
	{
		private string[] m_menu;
		private System.Action<int> m_onTap;
		
		public cScrollSelect(string[] menu, System.Action<int> onTap, eLayout layout, Rect area)
		{
			setParam(layout, area);
			
			m_menu = menu;
			m_onTap = onTap;
		}
		
		/// <summary>
		/// Overrides the default cell size of 74 by 64. Rows and columns stay as they are.
		/// </summary>
		public void setItemSpace(int x, int y)
		{
			m_Param.ItemWidth = x;
			m_Param.ItemHeight = y;
		}
		
		private void setParam(eLayout layout, Rect area)
		{
			m_Param = new cScrollListParameter();
			m_Param.Layout = layout;
			m_Param.Area = area;
			m_Param.ItemWidth = 74f;
			m_Param.ItemHeight = 64f;
			m_Param.ColumnNum = 4;
			m_Param.RowNum = 2;
		}
		
		protected override void createExpansion()
		{
			for (int i = 0; i < m_Containers.Length; i++) {
				// Containers past the end of the menu get no data, and menu entries past the
				// container count are never shown.
				if (i < m_menu.Length) {
					m_Containers[i].setData(m_menu[i]);
				}
			}
		}
		
		public override void update()
		{
			base.update();
		}
		
		protected override void destroyExpansion()
		{
		}
		
	}
}
