/*
 * Three-way confirmation used during synthesis: use materia, use an item, or cancel. show and hide
 * control its buttons, and m_Result holds the selection.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Custom;


namespace Rebirth1.Custom
{
	public class cMateriaSynthesisConfirm {
		public enum eSelection {
			UseMateria = 0,
			UseItem = 1,
			Cancel = 2,
			/// <summary>
			/// Max, 3, is the option count, not an option.
			/// </summary>
			Max = 3
		};
		
		private cCustomButton[] 	m_Buttons;
		private GameObject[]	m_ButtonIcons;
		private	GameObject[]	m_SelectingIcons;
	
		private eSelection	m_Result;
		
		private bool m_Active;
	
		public cMateriaSynthesisConfirm() {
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
	}
}
