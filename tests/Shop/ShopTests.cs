using Xunit;

namespace Rebirth1.Tests.Shop
{
	// Job 33: the shop extends a box with crystals (UseCrystal), and a player short of crystals is
	// sent on to the gem shop.
	[Collection("Player loop")]
	public class ShopTests
	{
		[Fact]
		public void YesOnTheWeaponExtensionSpendsCrystalsAndRaisesTheLimit()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains("1/20\n", play.Run("tap SHOP", "wait 5"));
				// The box shows the cost and the crystals left: 10 - 5.
				Assert.Contains("クリスタルを使って所持枠を拡張しますか？\n5\n5\n", play.Run("tap onClick_ExtendWeapon", "wait 5"));
				string shop = play.Run("tap yesButton", "wait 10");
				Assert.Contains("1/25\n", shop);
				Assert.DoesNotContain("クリスタルを使って所持枠を拡張しますか？", shop);
				Assert.Equal(5, gv.Instance.My.Crystal);
			}
		}

		[Fact]
		public void NoLeavesTheLimitAndTooFewCrystalsLeadToTheGemShop()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap SHOP", "wait 5", "tap onClick_ExtendWeapon", "tap NoButton", "wait 10");
				Assert.Equal(10, gv.Instance.My.Crystal);
				play.Run("tap onClick_ExtendBike", "tap yesButton", "wait 10", "tap onClick_ExtendBike", "tap yesButton", "wait 10");
				Assert.Equal(0, gv.Instance.My.Crystal);
				string shortage = play.Run("tap onClick_ExtendMateria", "tap yesButton", "wait 10");
				Assert.Contains("クリスタルが足りません", shortage);
				Assert.Contains("1/30\n", shortage);
				play.Run("tap okLabel", "wait 5");
				Assert.Equal(typeof(UI_ShopJem), FindActiveScreen());
			}
		}

		static System.Type FindActiveScreen()
		{
			foreach (MenuContents screen in MenuController.Instance.GetComponentsInChildren<MenuContents>(false))
			{
				return screen.GetType();
			}
			return null;
		}
	}
}
