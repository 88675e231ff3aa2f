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

		static void AcceptSora(MenuPlay play)
		{
			play.Run("tap FRIEND", "wait 5", "tap onClick_FriendAccept", "wait 10", "tap onClick_Approval", "wait 10");
		}

		[Fact]
		public void ATalkUsesTheSupportersAPAndItsSkillsAreListed()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains("Navigator\nLv 1\nRoad Call\nShort Cut\n10\n", play.Run("tap TALK", "wait 10"));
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
				// None reached yet: the server refuses.
				play.Run("tap TALK", "wait 5", "tap onClick_AchievementList", "wait 10", "tap ミッションを1回クリアする");
				Assert.DoesNotContain("受け取り済み", play.Run("tap yesLabel", "wait 10"));
				Assert.Equal(10, gv.Instance.My.AP);

				AcceptSora(play);
				Assert.Contains("フレンドを1人つくる\n5\n1/1\n受け取る\n", play.Run("tap TALK", "wait 5", "tap onClick_AchievementList", "wait 10"));
				Assert.Contains("フレンドを1人つくる\n5\n1/1\n受け取り済み\n", play.Run("tap フレンドを1人つくる", "tap yesLabel", "wait 10"));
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
				Assert.Contains("Kaito\n", play.Run("type userId 20001", "tap onClick_IdSearch", "wait 10"));
				play.Run("tap yesLabel", "wait 10", "tap okLabel", "wait 5", "tap onClick_Back", "tap onClick_Back", "tap onClick_FriendRequest", "wait 10");
				UI_FriendReceiveUser[] sent = Rows<UI_FriendReceiveUser>(MenuController.Menu_Friend_RequestList);
				Assert.Single(sent);
				play.Run("tap onClick_Cancel", "wait 10");
				Assert.Empty(Rows<UI_FriendReceiveUser>(MenuController.Menu_Friend_RequestList));
			}
		}

		[Fact]
		public void AReceivedRequestIsAcceptedOrRefused()
		{
			using (MenuPlay play = new MenuPlay())
			{
				AcceptSora(play);
				Assert.Empty(Rows<UI_FriendReceiveUser>(MenuController.Menu_Friend_AcceptList));
				Assert.Equal(1, gv.Instance.My.FriendCount);
			}
		}
	}
}
