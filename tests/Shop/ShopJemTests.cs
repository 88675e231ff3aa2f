using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Shop
{
	// Job 34: buying crystals asks the birth year and month first, then goes through the bridge
	// transaction to the store; the store stand-in answers unpaid, and a store that did take the
	// money (played here by the test) still gets no crystals without a receipt the server accepts.
	[Collection("Player loop")]
	public class ShopJemTests
	{
		[Fact]
		public void ABuyAsksTheBirthdayAndTheUnpaidStoreGivesNoCrystals()
		{
			using (MenuPlay play = new MenuPlay())
			{
				string shop = play.Run("tap SHOP", "wait 5", "tap onClick_BuyJem", "tap yesButton", "wait 10");
				Assert.Contains("10 Crystals\nx10\n120\n", shop);
				Assert.Contains("この商品は現在購入できません", shop);
				Assert.Contains("ご購入の前に、生まれた年と月を入力してください", play.Run("tap okLabel", "tap crystal_10", "wait 5"));
				Assert.False(gv.Instance.IsBirthYearMonth);
				play.Run("tap onClick_SetBirthdayStartInput", "tap onClick_DownBirthYear", "tap onClick_SetBirthdayFinishInput");
				string unpaid = play.Run("tap onClick_SetBirthdaySubmit", "wait 20");
				Assert.True(gv.Instance.IsBirthYearMonth);
				Assert.Contains("購入に失敗しました", unpaid);
				Assert.Equal(10, gv.Instance.My.Crystal);

				// The store's answer for a paid purchase, by message as the plug-in sends it.
				GameObject.Find("Purchase").SendMessage("completePurchaseProduct", "receipt-from-no-store");
				string refused = play.Run("tap okLabel", "wait 20");
				Assert.Contains("購入を確認できませんでした", refused);
				Assert.Equal(10, gv.Instance.My.Crystal);
			}
		}
	}
}
