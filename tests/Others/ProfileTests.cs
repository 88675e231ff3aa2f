/*
 * Changes the profile under ETC by typing into named fields and tapping buttons, closing each
 * confirm or done dialog with yesLabel or okLabel before the next step. It then checks
 * gv.Instance.My after the shop's bike extension, which is where the user data is reloaded.
 */
using Xunit;

namespace Rebirth1.Tests.Others
{
	// Job 35: the user settings under ETC change the name, the icon, the nationality and the comment
	// on the server.
	[Collection("Player loop")]
	public class ProfileTests
	{
		[Fact]
		public void TheNameTheIconTheNationalityAndTheCommentChangeOnTheServer()
		{
			using (MenuPlay play = new MenuPlay())
			{
				// The screen starts with id 10001, the name Rider that MenuPlay typed, and Japan.
				Assert.Contains("10001\nRider\nJapan\n", play.Run("tap ETC", "wait 5", "tap onClick_UserSetting", "wait 10"));
				Assert.Contains("この名前でよろしいですか？", play.Run("tap onClick_ChangeName", "type name Speedster", "tap onClick_Decide"));
				Assert.Contains("名前を変更しました", play.Run("tap yesLabel", "wait 10"));
				Assert.Contains("10001\nSpeedster\n", play.Run("tap okLabel", "wait 5"));

				play.Run("tap onClick_ChangeIcon", "wait 10", "tap icon_1", "tap onClick_Decide", "wait 10", "tap onClick_BackButton");
				// The popup is typed to before the change button is tapped, so the change sends
				// United States.
				play.Run("type NationalityPopup United States", "tap onClick_ChangeNationality", "tap yesLabel", "wait 10");

				play.Run("tap onClick_ChangeComment", "type comment Hello riders", "tap onClick_Decide", "tap yesLabel", "wait 10");
				Assert.Contains("Speedster\nHello riders\n", play.Run("tap okLabel", "wait 5"));

				// The user data that the shop reloads from the server after an extension.
				play.Run("tap SHOP", "wait 5", "tap onClick_ExtendBike", "tap yesButton", "wait 10");
				Assert.Equal("Speedster", gv.Instance.My.Name);
				Assert.Equal("Hello riders", gv.Instance.My.Introduction);
				Assert.Equal("icon_1", gv.Instance.My.UserIcon.AssetName);
				// The nationality picked as United States is held as "2".
				Assert.Equal("2", gv.Instance.My.Nationality);
			}
		}

		[Fact]
		public void AnEmptyNameIsNotSent()
		{
			using (MenuPlay play = new MenuPlay())
			{
				// A name made only of spaces is typed before Decide.
				string empty = play.Run("tap ETC", "wait 5", "tap onClick_UserSetting", "wait 10", "tap onClick_ChangeName", "type name    ", "tap onClick_Decide", "wait 10");
				Assert.Contains("名前を入力してください", empty);
				Assert.DoesNotContain("この名前でよろしいですか？", empty);
				// The refusal message shows, the confirm question never shows, and the name stays
				// Rider.
				Assert.Equal("Rider", gv.Instance.My.Name);
			}
		}
	}
}
