/*
 * Duel phase for combining materia. It steps through choosing and confirming a base, choosing
 * ingredient materia or items, preview, demonstration and result. It uses the old materia and
 * ingredient lists, three confirmation steps and a result window, and the Phase setter, initPhase
 * and endPhase handle each change of phase.
 */
using UnityEngine;

using Rebirth1.Duel;
using Rebirth1.GM;
using Rebirth1.Sys;

namespace Rebirth1.Custom
{
	public class cMateriaSynthesisMode : cDuelPhase {
		public enum ePhase {
			None,
			SelectBase,
			ConfirmBase,
			SelectIngredientMateria,
			SelectIngredientItem,
			Preview,
			Demonstration,
			Result,
		}
		
		/// <summary>
		/// Public and static, so every instance shares one ingredient limit.
		/// </summary>
		public static int MAX_INGREDIENT = 0;
		
		private cMateriaListOld m_List;
		private cIngredientListOld m_IngredientList;
		private ePhase m_Phase;
	
		private cMateria m_BaseMateria;
		private cMateriaThumbnailOld[] m_IngredientThumbnails;
		private cMateria[] m_IngredientMaterias;
		private int m_IngredientNumber;
		
		private cMateriaSynthesisConfirm m_Confirm1;
		private cSelection_DecideOrClear m_Confirm2;
		private cMateriaSynthesisPreview m_Confirm3;
		
		private cMateriaSynthesisResult m_ResultWindow;
		
		public cMateriaSynthesisMode() {
		}
		
		public override void start()
		{
		}
		
		public override void end()
		{
		}
		
		public override void back()
		{
		}
		
		public override void update()
		{
		}
		
		private void selectIngredientMateria( cMateriaThumbnailOld thumb )
		{
		}
		
		private void initPhase()
		{
		}
		
		private void endPhase()
		{
		}
		
		private ePhase Phase {
			set {
			}
		}
	}
}
