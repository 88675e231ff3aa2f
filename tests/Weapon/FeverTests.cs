using Xunit;

namespace Rebirth1.Tests.Weapon
{
	// Job 8: the fever gauge's crystal confirm tells the price and the crystals held, the crystal
	// fills the gauge, and the counts shown follow what the server reports after a change.
	[Collection("Player loop")]
	public class FeverTests
	{
		[Fact]
		public void TheConfirmShowsThePriceAndTheCountsFollowTheServer()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains("クリスタルを1個使用します。よろしいですか？\n（所持クリスタル：10個）\n", play.Run("tap CUSTOM", "wait 5", "tap UI_Fever", "wait 5"));
				Assert.Contains("100/100", play.Run("tap yesLabel", "wait 10"));
				Assert.Equal(9, gv.Instance.My.Crystal);

				play.Run("tap HOME", "wait 10", "tap onClick_GiftBox", "wait 20", "tap onClick_GetAllButton", "wait 20", "tap okLabel", "wait 5");
				Assert.Contains("Weapon\n3/20\n", play.Run("tap CUSTOM", "wait 5", "tap onClick_ChangeEquip", "wait 10", "tap onClick_ChangeEquipWeapon", "wait 10"));
			}
		}
	}
}
