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
	}
}
