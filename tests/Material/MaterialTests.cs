using Xunit;

namespace Rebirth1.Tests.Material
{
	// Jobs 25 to 27: the material list and where a material is won (GetMaterialList,
	// GetWayOfTakeMaterialList), selling materials one kind or several (SellMaterial), and the costume
	// tab (its list's requests are not offered: it replaces the material list and opens its sort).
	// A new player has five Scrap Iron.
	[Collection("Player loop")]
	public class MaterialTests
	{
		[Fact]
		public void TheMaterialShowsTheMissionThatGivesIt()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains("Scrap Iron\nx5\n", play.Run("tap CUSTOM", "wait 5", "tap onClick_Material", "wait 10"));
				Assert.Contains("Scrap Iron\n10\n5\n", play.Run("tap Scrap Iron", "wait 5"));
				Assert.Contains("Chapter 1\nThe Highway\n5\n", play.Run("tap onClick_WayOfTaken", "wait 10"));
			}
		}

		[Fact]
		public void SellingCountsAreHeldToWhatThePlayerHas()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap CUSTOM", "wait 5", "tap onClick_Material", "wait 10", "tap Scrap Iron", "wait 5", "tap onClick_Sell", "wait 5");
				Assert.Contains("5\n10\n5\n50\n", play.Run("tap onClick_TenPlus"));
				Assert.Contains("Scrap Iron\nx2\n", play.Run("tap onClick_OneMinus", "tap onClick_OneMinus", "tap onClick_Execute", "wait 2", "tap yesLabel", "wait 10"));
				play.Run("tap onClick_MultiSell", "wait 10");
				Assert.Contains("20Gil\n", play.Run("tap onClick_OnePlus", "tap onClick_OnePlus"));
				Assert.DoesNotContain("Scrap Iron", play.Run("tap onClick_Execute", "wait 2", "tap yesLabel", "wait 10"));
			}
		}

		[Fact]
		public void TheCostumeTabTakesTheMaterialListsPlaceAndOpensItsSort()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains("Scrap Iron\nx5\n", play.Run("tap CUSTOM", "wait 5", "tap onClick_Material", "wait 10"));
				Assert.DoesNotContain("Scrap Iron", play.Run("tap CUSTOM", "wait 5", "tap onClick_Costume", "wait 5"));
				UnityEngine.Transform sortWindow = MenuController.Instance.getMenu<UI_Custom_TopCostume>(MenuController.Menu_Custom_TopCostume).transform.Find("sortWindow");
				bool shown = sortWindow.gameObject.activeSelf;
				play.Run("tap onClick_Sort");
				Assert.NotEqual(shown, sortWindow.gameObject.activeSelf);
			}
		}
	}
}
