/*
 * Duel phase for materia evolution. It goes from choosing a base, through choosing ingredients,
 * preview and demonstration, to the result, using the start, end, back and update hooks.
 */
using UnityEngine;

using Rebirth1.Duel;

namespace Rebirth1.Custom
{
	public class cMateriaEvolutionMode : cDuelPhase {
		public enum ePhase {
			None,
			SelectBase,
			SelectIngredient,
			Preview,
			Demonstration,
			Result,
		}
		
		private ePhase m_Phase;
		
		public cMateriaEvolutionMode() {
		}
		
		public override void start()
		{
			m_IsEnd = false;
			m_Phase = ePhase.SelectBase;
		}
		
		public override void end()
		{
			m_Phase = ePhase.None;
		}
		
		public override void back()
		{
			switch( m_Phase ) {
			case ePhase.SelectBase:
				m_IsEnd = true;
				break;
			case ePhase.SelectIngredient:
				m_Phase = ePhase.SelectBase;
				break;
			case ePhase.Preview:
				m_Phase = ePhase.SelectIngredient;
				break;
			}
		}
		
		public override void update()
		{
		}
	}
}
