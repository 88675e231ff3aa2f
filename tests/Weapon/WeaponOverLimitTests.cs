using Xunit;

namespace Rebirth1.Tests.Weapon
{
	// Job 14: a new player takes the welcome gifts (a second Short Sword, Scrap Iron), strengthens
	// the Short Sword to its limit and over-limits it with its twin; another kind is refused.
	[Collection("Player loop")]
	public class WeaponOverLimitTests
	{
		[Fact]
		public void TheTwinRaisesTheLimitAndAnotherKindIsRefused()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap onClick_GiftBox", "wait 20", "tap onClick_GetAllButton", "wait 20", "tap okLabel", "wait 5");
				play.Run("tap CUSTOM", "tap onClick_Weapon", "wait 10", "tap Short Sword Lv 1", "wait 5");
				for (int i = 0; i < 9; i++)
				{
					play.Run("tap onClick_Strengthen", "wait 10", "tap onClick_Execute", "wait 10", "tap onClick_Confirm", "wait 5");
				}

				string preview = play.Run("tap onClick_Strengthen", "wait 10");
				// What the new limit adds over the current attack power (50 of 190); the speed stays.
				Assert.Contains("[素材武器]\nShort Sword\n10 / 10\n190\n30\n+0.2631579\n+0\n", preview);
				Assert.Contains("100%\n500\n", preview);

				string materials = play.Run("tap onClick_SelectedMaterialWeapon", "wait 10");
				Assert.Contains("Long Sword", materials);
				Assert.Contains("エラーが発生しました", play.Run("tap Long Sword", "wait 10"));

				// The result shows the levels the new limit opens.
				Assert.Contains("Short Sword\n10 / 15\n+5\n", play.Run("tap okLabel", "tap Short Sword", "wait 30"));
			}
		}
	}
}
