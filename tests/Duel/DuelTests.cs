using Rebirth1.Duel;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

namespace Rebirth1.Tests.Duel
{
	[Collection("Player loop")]
	public class DuelTests
	{
		readonly ITestOutputHelper m_Out;
		public DuelTests(ITestOutputHelper output) { m_Out = output; }

		[Fact]
		public void Probe()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap MISSION", "wait 10", "tap NORMAL", "wait 10", "tap Chapter 1", "wait 10", "tap The Highway", "wait 10");
				play.Run("tap onClick_Ready", "wait 10", "tap Navigator", "wait 10", "tap onClick_MissionStart", "wait 20");
				m_Out.WriteLine(Application.loadedLevelName + " " + (Rebirth1.Manager.MissionStatus.missionData.Weapon == null) + " " + (Rebirth1.Manager.MissionStatus.missionData.Stages == null));
				Application.LoadLevel("Duel");
				m_Out.WriteLine(play.Run("wait 1"));
				m_Out.WriteLine("--skip\n" + play.Run("touch 400 300"));
				for (int i = 0; i < 60; i++)
				{
					m_Out.WriteLine("--" + i + "\n" + play.Run("wait 3"));
				}
			}
		}
	}
}
