using Rebirth1.Custom;
using Xunit;

namespace Rebirth1.Tests.Deck
{
	// Job 45: the old synthesis and evolution modes. No scene or screen creates them (the player's
	// materia screens are the UI_Custom_Materia_* menus), so they run through their own phase hooks.
	public class DeckTests
	{
		[Fact]
		public void BackFromTheFirstStepLeavesEitherModeAndStartOpensItAgain()
		{
			cMateriaSynthesisMode synthesis = new cMateriaSynthesisMode();
			synthesis.start();
			Assert.False(synthesis.IsEnd);
			synthesis.back();
			Assert.True(synthesis.IsEnd);
			synthesis.end();

			cMateriaEvolutionMode evolution = new cMateriaEvolutionMode();
			evolution.start();
			evolution.back();
			Assert.True(evolution.IsEnd);
			evolution.start();
			Assert.False(evolution.IsEnd);
		}
	}
}
