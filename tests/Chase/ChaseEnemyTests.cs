using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Chase
{
	// Job 40: the mission's enemy comes up beside the bike on the course, and touch attacks cut it down.
	[Collection("Player loop")]
	public class ChaseEnemyTests
	{
		[Fact]
		public void TheMissionsEnemyComesAlongsideAndTouchAttacksDefeatIt()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap MISSION", "wait 10", "tap NORMAL", "wait 10", "tap Chapter 1", "wait 10", "tap The Highway", "wait 10");
				play.Run("tap onClick_Ready", "wait 10", "tap Navigator", "wait 10", "tap onClick_MissionStart", "wait 20");
				cMakeMap map = Object.FindObjectOfType<cMakeMap>();
				play.Run("wait 90");
				Assert.Single(map.ChaseEnemies);
				Rebirth1.Chase.cChaseEnemy enemy = (Rebirth1.Chase.cChaseEnemy)map.ChaseEnemies[0];
				Assert.Equal(200, enemy.HPMax);

				play.Run("drag 300 200 420 200", "wait 5");
				Assert.Single(map.ChaseEnemies);
				play.Run("drag 300 200 420 200", "wait 5");
				Assert.Empty(map.ChaseEnemies);
				Assert.Equal(1, cMakeMap.m_TotalDeadCount);
			}
		}
	}
}
