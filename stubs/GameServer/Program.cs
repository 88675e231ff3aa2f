// Stand-in for the game's server: the executable (port from REBIRTH1_SERVER_PORT, default 8401).
using System;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		public const int DefaultPort = 8401;

		public static void Main(string[] args)
		{
			string setting = Environment.GetEnvironmentVariable("REBIRTH1_SERVER_PORT");
			int port = string.IsNullOrEmpty(setting) ? DefaultPort : int.Parse(setting);
			Server server = new Server(port, MasterData.Load());
			server.Start();
			Console.Error.WriteLine("server: listening on http://127.0.0.1:" + port + "/");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
