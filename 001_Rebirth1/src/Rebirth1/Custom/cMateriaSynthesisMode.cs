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
			m_IsEnd = false;
			m_BaseMateria = null;
			m_IngredientThumbnails = new cMateriaThumbnailOld[MAX_INGREDIENT];
			m_IngredientMaterias = new cMateria[MAX_INGREDIENT];
			m_IngredientNumber = 0;
			m_Confirm1 = new cMateriaSynthesisConfirm();
			m_Confirm2 = new cSelection_DecideOrClear();
			m_Confirm3 = new cMateriaSynthesisPreview();
			m_ResultWindow = new cMateriaSynthesisResult();
			Phase = ePhase.SelectBase;
		}
		
		public override void end()
		{
			Phase = ePhase.None;
		}
		
		public override void back()
		{
			switch( m_Phase ) {
			case ePhase.SelectBase:
				m_IsEnd = true;
				break;
			case ePhase.ConfirmBase:
				m_BaseMateria = null;
				Phase = ePhase.SelectBase;
				break;
			case ePhase.SelectIngredientMateria:
			case ePhase.SelectIngredientItem:
			case ePhase.Preview:
				Phase = ePhase.ConfirmBase;
				break;
			}
		}
		
		public override void update()
		{
			if( m_List != null ) m_List.update();
			if( m_IngredientList != null ) m_IngredientList.update();
		}
		
		private void selectIngredientMateria( cMateriaThumbnailOld thumb )
		{
			if( m_IngredientNumber >= MAX_INGREDIENT ) return;
			m_IngredientThumbnails[m_IngredientNumber] = thumb;
			m_IngredientMaterias[m_IngredientNumber] = thumb.m_Data;
			m_IngredientNumber++;
		}
		
		private void initPhase()
		{
			switch( m_Phase ) {
			case ePhase.SelectBase:
				m_List = new cMateriaListOld();
				m_List.createView();
				break;
			case ePhase.ConfirmBase:
				m_Confirm1.show();
				break;
			case ePhase.SelectIngredientMateria:
				m_IngredientList = new cIngredientListOld();
				m_IngredientList.createView();
				break;
			case ePhase.Preview:
				m_Confirm3.setIngredients( m_IngredientMaterias, m_IngredientNumber );
				m_Confirm3.show();
				break;
			}
		}
		
		private void endPhase()
		{
			switch( m_Phase ) {
			case ePhase.SelectBase:
				m_List.destroyView();
				m_List = null;
				break;
			case ePhase.ConfirmBase:
				m_Confirm1.hide();
				break;
			case ePhase.SelectIngredientMateria:
				m_IngredientList.destroyView();
				m_IngredientList = null;
				break;
			case ePhase.Preview:
				m_Confirm3.destroyIngredients();
				m_Confirm3.hide();
				break;
			}
		}
		
		private ePhase Phase {
			set {
				endPhase();
				m_Phase = value;
				initPhase();
			}
		}
	}
}
