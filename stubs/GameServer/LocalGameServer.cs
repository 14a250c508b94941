// Stand-in for the game's HTTP server (not the real server): answers on 127.0.0.1 the requests the client makes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using A;

namespace GameServer
{
	/// <summary>
	/// A plain HTTP server on 127.0.0.1. A request is GET base + event + XOB.A(4419) + key +
	/// XOB.A(4422) + value, then XOB.A(4425) before each further pair (KF.A), with '%' and '#'
	/// escaped by CLB. Answers: the file refresh (XOB.A(23329)) with the named server file from the
	/// data folder, where the game's file loader finds its shipped copy; the purchase confirmation
	/// (XOB.A(41912)) always "not confirmed"; the crash report with an empty body; the ranking
	/// (TIB.RankingEvent) with the scores sent here (TIB.ScoreEvent), best first, each under the
	/// name last given (TIB.PlayerEvent); a friend request (FriendAddingController.FriendEvent)
	/// with an empty body when the code is the id of another client that asked here, else 404.
	/// Anything else is 404.
	/// </summary>
	public sealed class LocalGameServer : IDisposable
	{
		public const string BasePath = "/game/";

		/// <summary>The server files: name the client asks for, and the file it is kept in (DX.cs).</summary>
		private static readonly string[][] files = new string[][]
		{
			new string[] { XOB.A(22910), XOB.A(22919) },
			new string[] { XOB.A(22882), XOB.A(22891) },
			new string[] { XOB.A(22962), XOB.A(22977) }
		};

		private readonly string dataFolder;
		private readonly TcpListener listener;
		private readonly CancellationTokenSource stop = new CancellationTokenSource();

		/// <summary>Every request received (event and decoded text), in order.</summary>
		public readonly List<string> requests = new List<string>();

		/// <summary>The scores sent, under the player name in effect when each came.</summary>
		private readonly List<BHB> scores = new List<BHB>();

		private string playerName = "";

		/// <summary>The ids of the clients that sent a friend request.</summary>
		private readonly HashSet<string> clients = new HashSet<string>();

		public LocalGameServer(string dataFolder, int port)
		{
			this.dataFolder = dataFolder;
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Task.Run(AcceptLoop);
		}

		public int Port
		{
			get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
		}

		public string BaseUrl
		{
			get { return "http://127.0.0.1:" + Port + BasePath; }
		}

		private async Task AcceptLoop()
		{
			while (!stop.IsCancellationRequested)
			{
				TcpClient client;
				try
				{
					client = await listener.AcceptTcpClientAsync(stop.Token);
				}
				catch (Exception)
				{
					return;
				}
				_ = Task.Run(() => Serve(client));
			}
		}

		private void Serve(TcpClient client)
		{
			using (client)
			using (NetworkStream stream = client.GetStream())
			{
				string requestLine = ReadHead(stream);
				string[] parts = requestLine.Split(' ');
				int status = 404;
				byte[] body = new byte[0];
				if (parts.Length >= 2 && parts[0] == "GET" && parts[1].StartsWith(BasePath))
				{
					string text = Uri.UnescapeDataString(parts[1].Substring(BasePath.Length));
					body = Answer(text);
					// Kept once answered, so a request seen here has taken effect.
					lock (requests)
					{
						requests.Add(text);
					}
					if (body != null)
					{
						status = 200;
					}
					else
					{
						body = new byte[0];
					}
				}
				string head = "HTTP/1.1 " + status + (status == 200 ? " OK" : " Not Found") + "\r\nContent-Type: application/octet-stream\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
				byte[] headBytes = Encoding.ASCII.GetBytes(head);
				stream.Write(headBytes, 0, headBytes.Length);
				stream.Write(body, 0, body.Length);
			}
		}

		/// <summary>Reads the request head up to the blank line and returns its first line.</summary>
		private static string ReadHead(NetworkStream stream)
		{
			StringBuilder head = new StringBuilder();
			int b;
			while ((b = stream.ReadByte()) >= 0)
			{
				head.Append((char)b);
				if (head.Length >= 4 && head.ToString(head.Length - 4, 4) == "\r\n\r\n")
				{
					break;
				}
			}
			string all = head.ToString();
			int end = all.IndexOf("\r\n");
			return end >= 0 ? all.Substring(0, end) : all;
		}

		/// <summary>The body for a request, or null for 404.</summary>
		private byte[] Answer(string text)
		{
			string eventName = text;
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			int start = text.IndexOf(XOB.A(4419));
			if (start >= 0)
			{
				eventName = text.Substring(0, start);
				foreach (string pair in text.Substring(start + XOB.A(4419).Length).Split(new string[] { XOB.A(4425) }, StringSplitOptions.None))
				{
					int separator = pair.IndexOf(XOB.A(4422));
					if (separator >= 0)
					{
						parameters[pair.Substring(0, separator)] = pair.Substring(separator + XOB.A(4422).Length);
					}
				}
			}
			string value;
			if (eventName == XOB.A(23329) && parameters.TryGetValue(XOB.A(23362), out value))
			{
				foreach (string[] file in files)
				{
					// The client sends the name encoded by TL.A.
					if (TL.A(file[0]) == value)
					{
						// Where the game's own file loader keeps the shipped copy (README, data files).
						string path = Path.Combine(dataFolder, XOB.A(3489) + "server", file[1] + XOB.A(3407));
						return File.Exists(path) ? File.ReadAllBytes(path) : null;
					}
				}
				return null;
			}
			if (eventName == XOB.A(41912))
			{
				return Write(new PurchaseConfirmation { confirmed = false });
			}
			if (eventName == "crashReport")
			{
				return new byte[0];
			}
			lock (scores)
			{
				if (eventName == TIB.PlayerEvent && parameters.TryGetValue(TIB.ValueParameter, out value))
				{
					playerName = value;
					return new byte[0];
				}
				if (eventName == TIB.ScoreEvent && parameters.TryGetValue(TIB.ValueParameter, out value))
				{
					scores.Add(new BHB(playerName, int.Parse(value)));
					return new byte[0];
				}
				if (eventName == TIB.RankingEvent)
				{
					List<BHB> entries = new List<BHB>(scores);
					entries.Sort((a, b) => b.score.CompareTo(a.score));
					// The player's rank: the place of the best score under the current name, 0 without one.
					int rank = entries.FindIndex(e => e.name == playerName) + 1;
					return Write(new XIB(entries, rank));
				}
				if (eventName == FriendAddingController.FriendEvent && parameters.TryGetValue(FriendAddingController.IdParameter, out value))
				{
					clients.Add(value);
					string code;
					parameters.TryGetValue(FriendAddingController.CodeParameter, out code);
					return code != value && clients.Contains(code) ? new byte[0] : null;
				}
			}
			return null;
		}

		private static byte[] Write(object reply)
		{
			MemoryStream stream = new MemoryStream();
			new Q().A().A(reply, new BinaryWriter(stream));
			return stream.ToArray();
		}

		public void Dispose()
		{
			stop.Cancel();
			listener.Stop();
		}
	}
}
