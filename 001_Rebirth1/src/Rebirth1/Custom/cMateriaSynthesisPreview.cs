/*
 * Preview step of synthesis. setIngredients receives the chosen materia and a count,
 * destroyIngredients removes their thumbnails, and the Clear and Decide buttons set the result.
 */
using UnityEngine;

using Rebirth1.Sys;
using Rebirth1.Custom;
using Rebirth1.GM;
using Rebirth1.Duel;

namespace Rebirth1.Custom
{
	public class cMateriaSynthesisPreview {
		public enum eSelection {
			Clear = 0,
			Decide,
			/// <summary>
			/// Max, 2, is the count of Clear and Decide, not an option.
			/// </summary>
			Max
		};
		
		private cMateriaThumbnailOld[]  m_Ingredients;
		private cCustomButton[] 	m_Buttons;
		private GameObject[]	m_ButtonIcons;
		private	GameObject[]	m_SelectingIcons;
		private cMateriaSynthesisPreview.eSelection m_Result;
		
		private bool m_Active;
	
		public cMateriaSynthesisPreview() {
		}
		
		public void show()
		{
		}
		
		public void hide()
		{
		}
		
		public bool Activation {
			set {
			}
		}
		
		private void setupButton()
		{
		}
		
		public void setIngredients( cMateria[] materias, int num )
		{
		}
		
		public void destroyIngredients()
		{
		}
		
		public eSelection Result {
			set {
			}
		}
	}
}
