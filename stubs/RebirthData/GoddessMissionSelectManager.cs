// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the friend request sent after a supporter talk.
using System;

public class GoddessMissionSelectManager
{
	/// <summary>The friend request needs no further step in this game, so it completes at once.</summary>
	public static void SendAddFriend(Action onComplete)
	{
		onComplete();
	}
}
