using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using GameServer;
using UnityEngine;

namespace Rebirth1.Tests
{
	// A new player on the home screen, against the server stand-in on a free loopback port (the
	// steps of tests/Start/GameStartTests.cs). Dispose stops the server.
	public sealed class MenuPlay : IDisposable
	{
		public readonly Server Server;

		public MenuPlay(string name = "Rider", MasterData master = null)
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Server = new Server(port, master ?? MasterData.Load());
			Server.Start();
			Player.Reset();
			Environment.SetEnvironmentVariable("REBIRTH1_SERVER_PORT", port.ToString());
			GameStart.Boot();
			Player.RunFrames(Player.FramesPerCommand);
			Player.Execute("wait 120");
			Player.Execute("tap TITLE");
			Player.Execute("touch 360 640");
			Player.Execute("wait 10");
			Player.Execute("type 名前 " + name);
			Player.Execute("tap OK");
			Player.Execute("wait 20");
		}

		// The commands' answers and then the screen.
		public string Run(params string[] commands)
		{
			foreach (string command in commands)
			{
				Player.Execute(command);
			}
			return Player.Execute("screen").Replace("\r", "");
		}

		// The same, with what the server logged meanwhile.
		public string Run(out string serverLog, params string[] commands)
		{
			TextWriter error = Console.Error;
			StringWriter log = new StringWriter();
			Console.SetError(log);
			string shown;
			try
			{
				shown = Run(commands);
			}
			finally
			{
				Console.SetError(error);
			}
			serverLog = log.ToString();
			return shown;
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("REBIRTH1_SERVER_PORT", null);
			Server.Stop();
		}
	}
}
