using System;
using System.Net;
using System.Net.Sockets;
using GameServer;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Debug
{
	// Jobs 48-51: the debug screens reached from the entry, and the part 003 test scripts.
	[Collection("Player loop")]
	public class DebugTests
	{
		static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		static void Play(Action steps)
		{
			Server server = new Server(FreePort(), MasterData.Load());
			server.Start();
			try
			{
				Player.Reset();
				Environment.SetEnvironmentVariable("REBIRTH1_SERVER_PORT", server.Port.ToString());
				GameStart.Boot();
				Player.RunFrames(Player.FramesPerCommand);
				Player.Execute("wait 120");
				steps();
			}
			finally
			{
				Environment.SetEnvironmentVariable("REBIRTH1_SERVER_PORT", null);
				server.Stop();
			}
		}

		[Fact]
		public void TheEntrysDebugSettingSwitchesAndKeepsASetting()
		{
			Play(() => {
				Player.Execute("tap DEBUG SETTING");
				Player.Execute("wait 5");
				Assert.Equal("DebugSetting", Application.loadedLevelName);
				Assert.Contains("[SYSTEM INFO]", Player.Execute("screen"));
				Player.Execute("tap DEBUG SETTING");
				bool before = PlayerPrefs.GetInt("key3", 0) != 0;
				Assert.Contains("[ ] FPS", Player.Execute("screen"));
				Player.Execute("tap FPS");
				Assert.Contains("[x] FPS", Player.Execute("screen"));
				Assert.Equal(1, PlayerPrefs.GetInt("key3", 0));
				Player.Execute("tap FPS");
				Assert.Equal(before ? 1 : 0, PlayerPrefs.GetInt("key3", 0));
				Player.Execute("tap BACK");
				Player.Execute("tap RETURN");
				Player.Execute("wait 5");
				Assert.Equal("Entry", Application.loadedLevelName);
			});
		}

		[Fact]
		public void TheHomeButtonFadesItsObjectFromBlack()
		{
			Player.Reset();
			GameObject fade = new GameObject("Fade");
			fade.AddComponent<MeshRenderer>();
			fade.AddComponent<FadeManager>();
			GameObject button = new GameObject("Button");
			button.AddComponent<Test_Button_Home>().FadeObject = fade;
			button.SendMessage("OnMouseDown");
			Assert.Equal(1f, fade.GetComponent<Renderer>().material.color.a);
			Player.RunFrames(10);
			float a = fade.GetComponent<Renderer>().material.color.a;
			Assert.True(a > 0f && a < 1f);
			Player.RunFrames(120);
			Assert.Equal(0f, fade.GetComponent<Renderer>().material.color.a);
		}

		[Fact]
		public void TheDuelEntranceStartsTheDuelWithThePickedUnions()
		{
			Play(() => {
				Rebirth1.Duel.mbDuelMode.Settings = null;
				new GameObject("DuelEntrance").AddComponent<Rebirth1_Debug.mbDuelEntrance>();
				Player.Execute("wait 2");
				Assert.Contains("PLAYER : None", Player.Execute("screen"));
				Player.Execute("tap PLAYER >");
				Player.Execute("tap DUEL START");
				Player.Execute("wait 5");
				Assert.Equal("Duel", Application.loadedLevelName);
				Assert.NotNull(Rebirth1.Duel.mbDuelMode.Settings.PlayerUnion);
				Assert.NotNull(Rebirth1.Duel.mbDuelMode.Settings.EnemyUnion);
			});
		}
	}
}
