using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Chase
{
	// Job 40: the mission's enemy comes up beside the bike on the course; a tap and a swipe cut it
	// down, while a touch that begins in the upper part of the screen does nothing.
	[Collection("Player loop")]
	public class ChaseEnemyTests
	{
		[Fact]
		public void ATapAndASwipeDefeatTheEnemyBesideTheBike()
		{
			using (MenuPlay play = new MenuPlay())
			{
				cMakeMap map = ChaseTests.StartMission(play, "The Highway");
				play.Run("wait 90");
				Rebirth1.Chase.cChaseEnemy enemy = (Rebirth1.Chase.cChaseEnemy)Assert.Single(map.ChaseEnemies);
				Assert.IsType<Rebirth1.Chase.cChaseEnemy001>(enemy);

				play.Run("drag 300 500 420 500", "touch 300 200", "wait 5");
				Assert.Single(map.ChaseEnemies);
				play.Run("touch 300 200 1", "wait 5");
				Assert.Single(map.ChaseEnemies);
				play.Run("drag 300 200 420 200", "wait 5");
				Assert.Empty(map.ChaseEnemies);
				Assert.Equal(1, cMakeMap.m_TotalDeadCount);
			}
		}

		// A finger that slides less than the swipe window from where it began stays a swipe: each
		// step strikes again instead of turning into steering.
		[Fact]
		public void ASwipeThatMovesLittleKeepsStriking()
		{
			using (MenuPlay play = new MenuPlay())
			{
				cMakeMap map = ChaseTests.StartMission(play, "The Highway");
				play.Run("wait 90", "drag 300 200 320 200", "wait 5");
				Assert.Empty(map.ChaseEnemies);
			}
		}
	}
}
