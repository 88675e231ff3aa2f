using Xunit;

namespace Rebirth1.Tests.Materia
{
	// Jobs 21, 22 and 24: the materia list of the custom tab, protect (ChangeProtectedMateria),
	// strengthen (PreComposition, StrengthenMateria) and sell (SellMateria). A new player has two Fire.
	[Collection("Player loop")]
	public class MateriaTests
	{
		[Fact]
		public void AProtectedMateriaCannotBeChosenForSale()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains("Fire\nLv 1 / 5\n", play.Run("tap CUSTOM", "wait 5", "tap onClick_Materia", "wait 10", "tap Fire", "wait 5"));
				play.Run("tap onClick_Favorite", "wait 10", "tap onClick_Back", "wait 10", "tap onClick_SellMateria", "wait 10");
				Assert.Contains("0 / 10\n0\n", play.Run("tap Fire", "wait 2"));
			}
		}

		[Fact]
		public void StrengtheningWithTheOtherFireUsesItUpAndRaisesTheLevel()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap CUSTOM", "wait 5", "tap onClick_Materia", "wait 10", "tap Fire", "wait 5", "tap onClick_Strengthen", "wait 10");
				Assert.Contains("1 / 5\n100\n50\n", play.Run("tap Fire", "wait 2"));
				Assert.Contains("Fire\nLv 1 > 2\n", play.Run("tap onClick_Decide", "wait 10"));
				Assert.Contains("Fire\nLv 1 > 2\n100\n", play.Run("tap onClick_Execute", "wait 10"));
				string list = play.Run("tap onClick_Confirm", "wait 10");
				Assert.Contains("Fire\n12\nLv 2\n", list);
				Assert.Single(System.Text.RegularExpressions.Regex.Matches(list, "Fire\n"));
			}
		}

		[Fact]
		public void SellingOneFireLeavesTheOther()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap CUSTOM", "wait 5", "tap onClick_Materia", "wait 10", "tap onClick_SellMateria", "wait 10");
				Assert.Contains("1 / 10\n50\n", play.Run("tap Fire", "wait 2"));
				string list = play.Run("tap onClick_Execute", "wait 5", "tap onClick_Yes", "wait 10");
				Assert.Contains("0 / 10\n0\nFire\n", list);
				Assert.Single(System.Text.RegularExpressions.Regex.Matches(list, "Fire\n"));
			}
		}
	}
}
