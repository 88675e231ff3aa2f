/*
 * Raises server errors on the menu, one through a friend search and others by calling
 * CommonErrorHelper.execute directly, and checks the message shown and the type passed to the
 * handler after OK.
 */
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Errors
{
	// A server error on a screen reaches the player as CommonErrorHelper's message, and the
	// error kind decides what follows the OK.
	[Collection("Player loop")]
	public class CommonErrorTests
	{
		[Fact]
		public void AnUnknownUserIdIsToldToThePlayer()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap FRIEND", "wait 5", "tap onClick_IDSearch", "wait 5");
				Assert.Contains("ユーザーが見つかりません", play.Run("type userId 99999", "tap onClick_IdSearch", "wait 10"));
			}
		}

		[Fact]
		public void EachCodeGivesItsKindMessageAndWayOn()
		{
			using (MenuPlay play = new MenuPlay())
			{
				// heard starts as None and the handler records the type each error ends with, so
				// every check after an OK sees the latest one.
				CommonErrorHelper.Type heard = CommonErrorHelper.Type.None;
				CommonErrorHelper.CompleteHandler handler = delegate(CommonErrorHelper.Type type) { heard = type; };

				CommonErrorHelper.execute(Rebirth1.Network.ErrorCode.Error_Friend_Count_Limit, handler);
				Assert.Contains("フレンドの上限に達しています", play.Run("wait 2"));
				play.Run("tap okLabel", "wait 2");
				Assert.Equal(CommonErrorHelper.Type.NotEnoughFriendInviteLimit, heard);

				CommonErrorHelper.execute(Rebirth1.Network.ErrorCode.Error_Gil_Not_Enough, handler);
				Assert.Contains("エラーが発生しました", play.Run("wait 2"));
				play.Run("tap okLabel", "wait 2");
				Assert.Equal(CommonErrorHelper.Type.Abort, heard);

				CommonErrorHelper.execute(Rebirth1.Network.ErrorCode.Error_Crystal_Not_Enough, handler);
				Assert.Contains("クリスタルが足りません", play.Run("wait 2"));
				play.Run("tap okLabel", "wait 5");
				Assert.Equal(CommonErrorHelper.Type.CRYSTAL_SHORTAGE, heard);
				// A crystal shortage opens the gem shop under the menu after the OK.
				Assert.NotNull(MenuController.Instance.GetComponentInChildren<UI_ShopJem>(false));

				CommonErrorHelper.execute(Rebirth1.Network.ErrorCode.Error_Maintenance, handler);
				Assert.Contains("タイトルに戻ります", play.Run("wait 2"));
				play.Run("tap okLabel", "wait 20");
				Assert.Equal(CommonErrorHelper.Type.Title, heard);
				// Maintenance goes back to the title, so no MenuController is left.
				Assert.Null(GameObject.FindObjectOfType<MenuController>());
			}
		}
	}
}
