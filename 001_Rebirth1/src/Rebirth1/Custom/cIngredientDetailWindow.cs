/*
 * Detail window for one ingredient, 640 by 210. It holds the ingredient data, the window and title
 * bar objects, a thumbnail, a name, and caption and value pairs for grade, attack and speed.
 * setIngredient, createView and destroyView manage it.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Custom;
using Rebirth1.Duel;

namespace Rebirth1.Custom
{
	public class cIngredientDetailWindow {
		private const float WINDOW_WIDTH = 640f;
		private const float WINDOW_HEIGHT = 210f;
		
		private cIngredientDB m_Data;
		private GameObject m_Parent;
		private GameObject m_Window;
		private GameObject m_Name;
		private GameObject m_GradeCaption;
		private GameObject m_GradeValue;
		private GameObject m_AttackCaption;
		private GameObject m_AttackValue;
		private GameObject m_SpeedCaption;
		private GameObject m_SpeedValue;
		private GameObject m_TitleBar;
		
		private cIngredientThumbnail m_Thumbnail;
		
		public cIngredientDetailWindow() {
		}
		
		public void setIngredient( cIngredientDB data )
		{
		}

		public void createView()
		{
		}
		
		public void destroyView()
		{
		}
	}
}
