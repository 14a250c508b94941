// Stand-in for the game's HTTP server (not the real server): the command that runs it.
using System;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		/// <summary>Arguments: [port (0 = any free one)] [data folder (default data)]. Runs until Enter, or with no input until stopped.</summary>
		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 0;
			string dataFolder = args.Length > 1 ? args[1] : "data";
			using (LocalGameServer server = new LocalGameServer(dataFolder, port))
			{
				Console.WriteLine("Game server stand-in: set QW.C to " + server.BaseUrl);
				if (Console.In.ReadLine() == null)
				{
					Thread.Sleep(Timeout.Infinite);
				}
			}
		}
	}
}
