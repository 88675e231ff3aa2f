/*
 * Boots the game against a local server built from the loaded master data and drives the debug
 * screens reached from the entry with console commands. Play owns the server and the port variable
 * around each run; the fade test builds its own objects without booting, and the dump test ends
 * with a logged-in MenuPlay.
 */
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
		/// <summary>
		/// Port 0 lets the system pick a free loopback port, released again for the server to bind.
		/// </summary>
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
				// The port goes into the environment before Boot, and the finally clears it and
				// stops the server even when a step throws.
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
				// The FPS setting is kept under key3; its value before the test is read so the
				// second tap can be checked to put it back.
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
			// Right after the press the fade object is fully black, alpha 1; ten frames later it
			// is part way, and after 130 frames in all it is clear.
			Assert.Equal(1f, fade.GetComponent<Renderer>().material.color.a);
			Player.RunFrames(10);
			float a = fade.GetComponent<Renderer>().material.color.a;
			Assert.True(a > 0f && a < 1f);
			Player.RunFrames(120);
			Assert.Equal(0f, fade.GetComponent<Renderer>().material.color.a);
		}

		[Fact]
		public void TheDebugDuelPlaysThePickedPairToItsResult()
		{
			Play(() => {
				Player.Execute("tap DEBUG SETTING");
				Player.Execute("tap DUEL");
				Assert.Contains("PLAYER : None\n[PLAYER >]\nENEMY : None\n", Player.Execute("screen"));
				Player.Execute("tap PLAYER >");
				Player.Execute("tap ENEMY >");
				// One tap on each picker moves it from None to a player and an enemy.
				Assert.Contains("PLAYER : KURO\n[PLAYER >]\nENEMY : e001001\n", Player.Execute("screen"));
				Player.Execute("tap DUEL START");
				Player.Execute("wait 1");
				Assert.Equal("Duel", Application.loadedLevelName);
				Assert.Contains("e001001", Player.Execute("screen"));
				Player.Execute("touch 400 300");	// skips the mission start
				// Three taps on the beat: (100 - 20) × (1 + 16 × 3) beats the debug boss's 1000 HP.
				foreach (string wait in new string[] { "wait 40", "wait 38", "wait 37" }) {
					Player.Execute(wait);
					Player.Execute("touch 400 300");
				}
				// 3920 is the damage of the three taps: 80 × 49.
				Assert.Contains("3920", Player.Execute("screen"));
				Player.Execute("wait 30");
				Assert.Contains("WIN", Player.Execute("screen"));
				Player.Execute("wait 100");
				// After the win the debug duel returns to the debug setting scene.
				Assert.Equal("DebugSetting", Application.loadedLevelName);
			});
		}

		[Fact]
		public void TheDumpsShowTheDeviceQualityRenderSettingsAndThePlayersItems()
		{
			Play(() => {
				Player.Execute("tap DEBUG SETTING");
				Player.Execute("tap IPHONE SETTINGS");
				Assert.Contains("operatingSystem : " + SystemInfo.operatingSystem, Player.Execute("screen"));
				Player.Execute("tap BACK");
				Player.Execute("tap QUALITY SETTINGS");
				// Quality level 3, named Good, is the one marked with an asterisk in the dump.
				Assert.Contains("3 Good *\n", Player.Execute("screen"));
				Player.Execute("tap BACK");
				Player.Execute("tap RENDER SETTINGS");
				Assert.Contains("fogMode : ExponentialSquared\n", Player.Execute("screen"));
				Player.Execute("tap BACK");
				Player.Execute("tap ITEM");
				// With no login yet the item dump has no user to show.
				Assert.Contains("NO USER", Player.Execute("screen"));
			});
			// After a login the items are the user's.
			using (MenuPlay play = new MenuPlay())
			{
				Application.LoadLevel("DebugSetting");
				// After MenuPlay's login the gil shown is the user's own, read from gv, and the
				// crystal count is 10.
				Assert.Contains("GIL : " + gv.Instance.My.Gil + "\nCRYSTAL : 10\n", play.Run("wait 1", "tap ITEM"));
			}
		}
	}
}
