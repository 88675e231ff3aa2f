using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Others
{
	// Job 35: the icon picker's Decide is a button of its confirm window, which a picked icon opens.
	[Collection("Player loop")]
	public class UserIconTests
	{
		[Fact]
		public void NoIconIsDecidedBeforeOneIsPicked()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap ETC", "wait 5", "tap onClick_UserSetting", "wait 10", "tap onClick_ChangeIcon", "wait 10");
				Assert.Contains("nothing shows 'onClick_Decide'", Player.Execute("tap onClick_Decide"));
				play.Run("tap icon_2", "tap onClick_Cancel");
				Assert.Contains("nothing shows 'onClick_Decide'", Player.Execute("tap onClick_Decide"));
				Assert.NotEqual("icon_2", gv.Instance.My.UserIcon.AssetName);
			}
		}
	}
}
