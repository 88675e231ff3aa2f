/*
 * Plays a new player's first start against a local server. It boots, picks the local server, taps
 * to start, is refused with an empty name, then types a name and lands on the Menu scene's home
 * screen. The port reaches the game through REBIRTH1_SERVER_PORT, which is cleared in finally so
 * later tests do not inherit it.
 */
using System;
using System.Net;
using System.Net.Sockets;
using GameServer;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Start
{
	// Jobs 1 and 2 (tracker issue 7): the program's start played through the console host, as a
	// player would, against the server stand-in on a loopback port.
	[Collection("Player loop")]
	public class GameStartTests
	{
		/// <summary>
		/// Binds loopback port 0 so the system picks a free port, then stops the listener so the
		/// server can bind that port.
		/// </summary>
		static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		[Fact]
		public void ANewPlayerGoesFromTheEntryToTheHomeWithTheTypedName()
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
				Assert.Contains("[SELECT SERVER]", Player.Execute("screen"));
				Player.Execute("tap SELECT SERVER");
				Player.Execute("tap LOCAL");
				Assert.Contains("TAP TO START", Player.Execute("screen"));

				Player.Execute("touch 360 640");
				Player.Execute("wait 10");
				Assert.Contains("<>", Player.Execute("screen"));
				Player.Execute("tap OK");
				Player.Execute("wait 10");
				Assert.Contains("名前が入力されていません", Player.Execute("screen"));

				Player.Execute("type 名前 Rider");
				Player.Execute("tap OK");
				Player.Execute("wait 20");
				string home = Player.Execute("screen");
				Assert.Equal("Menu", Application.loadedLevelName);
				Assert.Contains("Rider\nLv 1\nHOME\n", home.Replace("\r", ""));
			}
			finally
			{
				Environment.SetEnvironmentVariable("REBIRTH1_SERVER_PORT", null);
				server.Stop();
			}
		}
	}
}
