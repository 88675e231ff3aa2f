using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using GameServer;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Friend
{
	// Jobs 28 to 32: supporters, achievements, friends and friend requests (a new player has one
	// request from Sora, user 20003), played through the console host.
	[Collection("Player loop")]
	public class FriendTests
	{
		static T[] Rows<T>(string menuName) where T : Component
		{
			return GameObject.Find(menuName).GetComponentsInChildren<T>();
		}

		static string Text(string key)
		{
			return RebirthUtil.getLocalizedMessage(key);
		}

		static void AcceptSora(MenuPlay play)
		{
			play.Run("tap FRIEND", "wait 5", "tap onClick_FriendAccept", "wait 10", "tap onClick_Approval", "wait 10");
		}

		[Fact]
		public void ATalkUsesTheSupportersAPAndItsSkillsAreListed()
		{
			using (MenuPlay play = new MenuPlay())
			{
				// The row shows the levels of the supporter's skills.
				Assert.Contains("Navigator\nLv 1\nLv 1\nLv 1\n10\n", play.Run("tap TALK", "wait 10"));
				Assert.Contains("Navigator\nLv 1\nWatch the road, I'll call the turns.\n1\n3\nRoad Call\nShort Cut\n", play.Run("tap Navigator", "wait 10"));
				// One talk of the three to the next level, for 1 AP.
				Assert.Contains("1\n2\nNavigator Lv 1\n", play.Run("tap onClick_Talk", "wait 10"));
				Assert.Equal(9, gv.Instance.My.AP);
				// The second skill opens at friendly level 2.
				Assert.Contains("Road Call\nLv 1\nShows the enemies ahead\nShort Cut\nLv 1\n2\nShortens the time taken\n", play.Run("tap onClick_SupportSkillList", "wait 10"));
			}
		}

		[Fact]
		public void AReachedAchievementGivesItsAPOnce()
		{
			using (MenuPlay play = new MenuPlay())
			{
				// None reached yet: no row offers its AP, and a row tapped asks nothing.
				Assert.DoesNotContain("受け取る\n", play.Run("tap TALK", "wait 5", "tap onClick_AchievementList", "wait 10"));
				Assert.DoesNotContain("APを受け取りますか", play.Run("tap ミッションを1回クリアする", "wait 5"));

				AcceptSora(play);
				Assert.Contains("フレンドを1人つくる\n5\n1/1\n受け取る\n", play.Run("tap TALK", "wait 5", "tap onClick_AchievementList", "wait 10"));
				Assert.Contains("フレンドを1人つくる\n5\n1/1\n受け取り済み\n", play.Run("tap 受け取る", "tap yesLabel", "wait 10"));
				Assert.Equal(15, gv.Instance.My.AP);
			}
		}

		[Fact]
		public void AFriendIsListedTheCapExtendedAndTheFriendRemoved()
		{
			using (MenuPlay play = new MenuPlay())
			{
				AcceptSora(play);
				Assert.Contains("Sora\n3\n", play.Run("tap onClick_Back", "tap onClick_FriendList", "wait 10"));
				// The sort window, opened again, lists its sorts once.
				Assert.Single(Regex.Matches(play.Run("tap onClick_FriendSortMenu", "tap レベル順", "tap onClick_FriendSortMenu"), "レベル順"));
				play.Run("tap onClick_BackButton");
				play.Run("tap onClick_ExtendFriend", "tap yesLabel", "wait 10");
				Assert.Equal(15, gv.Instance.My.LimitedFriendCount);
				Assert.Equal(9, gv.Instance.My.Crystal);
				Assert.DoesNotContain("Sora\n", play.Run("tap Sora", "tap yesLabel", "wait 10"));
			}
		}

		[Fact]
		public void AUserFoundByIdIsSentARequestThatCanBeCancelled()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap FRIEND", "wait 5", "tap onClick_IDSearch", "wait 5");
				// The result window names the user found; the search screen closes once the request is sent.
				Assert.Contains("Kaito\nLv 12\n", play.Run("type userId 20001", "tap onClick_IdSearch", "wait 10"));
				Assert.Contains("フレンド申請を送りました", play.Run("tap Kaito", "tap yesLabel", "wait 10"));
				Assert.Null(UnityEngine.Object.FindObjectOfType<UI_IdSearch>());
				play.Run("tap okLabel", "wait 5", "tap onClick_Back", "tap onClick_FriendRequest", "wait 10");
				UI_FriendReceiveUser[] sent = Rows<UI_FriendReceiveUser>(MenuController.Menu_Friend_RequestList);
				Assert.Single(sent);
				play.Run("tap onClick_Cancel", "wait 10");
				Assert.Empty(Rows<UI_FriendReceiveUser>(MenuController.Menu_Friend_RequestList));
				// The search screen, closed, opens again as new.
				Assert.Contains("<userId: >", play.Run("tap onClick_Back", "wait 5", "tap onClick_IDSearch", "wait 5"));
			}
		}

		[Fact]
		public void AReceivedRequestIsRefused()
		{
			using (MenuPlay play = new MenuPlay())
			{
				// The row names who asked: name, level, comment, last login.
				Assert.Contains("Sora\n3\n" + Text("Common_LOAD_FRIEND_COMMENT") + "\n0分前\n", play.Run("tap FRIEND", "wait 5", "tap onClick_FriendAccept", "wait 10"));
				play.Run("tap onClick_Reject", "wait 10", "tap onClick_Back", "tap onClick_FriendAccept", "wait 10");
				Assert.Empty(Rows<UI_FriendReceiveUser>(MenuController.Menu_Friend_AcceptList));
				Assert.Equal(0, gv.Instance.My.FriendCount);
			}
		}

		[Fact]
		public void TheFriendSearchListsTheUserFoundAndSendsTheRequest()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap FRIEND", "wait 5", "tap onClick_FriendSearch", "wait 5");
				Assert.Contains("Kaito\nLv 12\nFast on the highway\n", play.Run("type yourId 20001", "wait 10"));
				play.Run("tap Kaito", "wait 10", "tap okLabel", "tap onClick_Back", "wait 5");
				Assert.Contains("Kaito\n12\n", play.Run("tap onClick_FriendRequest", "wait 10"));
			}
		}

		// A level with no friend slots: the search screen explains and closes, and a request sent
		// by ID is refused and told as failed.
		[Fact]
		public void APlayerWithoutFriendSlotsCannotSendRequests()
		{
			MasterData master = MasterData.Load();
			((Dictionary<string, object>)master.Section("newUser")["User"])["LimitedFriendCount"] = 0L;
			using (MenuPlay play = new MenuPlay(master: master))
			{
				Assert.Contains(Text("UiCommon_NOT_SEND_REQUEST_BODY"), play.Run("tap FRIEND", "wait 5", "tap onClick_FriendSearch", "wait 5"));
				play.Run("tap okLabel", "wait 5", "tap onClick_IDSearch", "wait 5", "type userId 20001", "tap onClick_IdSearch", "wait 10", "tap Kaito");
				Assert.Contains(Text("CommonError_NotEnoughFriendInviteLimit"), play.Run("tap yesLabel", "wait 10"));
				Assert.Contains(Text("FriendRequestFailed"), play.Run("tap okLabel", "wait 5"));
			}
		}

		// A friend list the server cannot give is asked for three times more, then the network
		// error is told once.
		[Fact]
		public void AFailedFriendListIsRetriedThreeTimes()
		{
			MasterData master = MasterData.Load();
			using (MenuPlay play = new MenuPlay(master: master))
			{
				AcceptSora(play);
				// Sora is gone from the server's users.
				master.Row("users", "UserId", "20003")["UserId"] = "";
				string log;
				string shown = play.Run(out log, "tap onClick_Back", "tap onClick_FriendList", "wait 60");
				Assert.Equal(4, Regex.Matches(log, "server: getFriendList ").Count);
				Assert.Contains(Text("CommonError_NETWORK"), shown);
			}
		}
	}
}
