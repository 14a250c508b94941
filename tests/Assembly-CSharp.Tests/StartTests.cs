using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using A;
using com.cosmos.mmpsys;
using GameServer;
using UnityEngine;
using Xunit;
using static Tests.TestSupport;

namespace Tests
{
	/// <summary>
	/// The start (jobs 1-7) through Main under the stand-in host, as example/Program.cs runs it:
	/// a GameObject with Main, frames of 1/30 s. Each test has its own data and persistent folders;
	/// the game's static state (services, atlas profiles, loggers, the stand-in) is reset around it.
	/// </summary>
	public sealed class StartTests : IDisposable
	{
		private const float Step = 1f / 30f;

		/// <summary>Keeps the text of every log entry.</summary>
		private sealed class Recorder : ILogAppender
		{
			public readonly List<string> lines = new List<string>();
			public void append(LogEntry entry) { lock (lines) { lines.Add(entry.message); } }
		}

		private readonly string folder = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
		private readonly string data;
		private readonly string settings;
		private readonly string oldUrl = QW.C;
		private readonly SW oldSettings = SW.INSTANCE;
		private readonly List<ILogAppender> appenders = (List<ILogAppender>) Static(typeof(ME), "appenders");
		private readonly int oldAppenders;
		private readonly Recorder log = new Recorder();
		private Main main;

		public StartTests()
		{
			data = Path.Combine(folder, "data");
			settings = Path.Combine(folder, "settings") + Path.DirectorySeparatorChar;
			Copy(Path.Combine(RepoFolder(), "data"), data);
			Directory.CreateDirectory(settings);
			Environment.SetEnvironmentVariable(XOB.A(22217), settings);
			Application.dataPath = data;
			Application.persistentDataPath = Path.Combine(folder, "run");
			Application.isEditor = false;
			Application.quitRequested = false;
			oldAppenders = appenders.Count;
			ME.A(log);
		}

		public void Dispose()
		{
			Reset();
			appenders.RemoveRange(oldAppenders, appenders.Count - oldAppenders);
			Environment.SetEnvironmentVariable(XOB.A(22217), null);
			QW.C = oldUrl;
			SW.B(oldSettings);
			Application.dataPath = "data";
			Application.persistentDataPath = ".";
			Application.isEditor = false;
			Application.quitRequested = false;
			PlayerPrefs.Load();
			Directory.Delete(folder, true);
		}

		private static object Static(Type type, string name)
		{
			return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		}

		private static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		private static void Copy(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string file in Directory.GetFiles(from))
			{
				File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
			}
			foreach (string dir in Directory.GetDirectories(from))
			{
				Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
			}
		}

		/// <summary>A file of the data folder: kind (server, level …) and name.</summary>
		private string DataFile(string kind, string name)
		{
			return Path.Combine(data, XOB.A(3489) + kind, name + XOB.A(3407));
		}

		/// <summary>As a new start of the player: no services, no objects, storage read from its file.</summary>
		private static void Reset()
		{
			((IDictionary) Static(typeof(UG), "services")).Clear();
			((IDictionary) Static(typeof(XL), "ty")).Clear();
			GameObject.DestroyAll();
			PlayerPrefs.Load();
			Time.time = 0f;
			Time.deltaTime = Step;
		}

		private void Start()
		{
			Reset();
			lock (log.lines)
			{
				log.lines.Clear();
			}
			// The scene holds a camera, as a Unity scene does.
			new GameObject("Camera").AddComponent<Camera>();
			main = new GameObject("Main").AddComponent<Main>();
		}

		/// <summary>Runs frames until the condition holds (at most 20 s of wall time).</summary>
		private void RunUntil(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(20);
			while (!done() && DateTime.Now < end)
			{
				Frames(1);
				Thread.Sleep(1);
			}
			Assert.True(done(), "stopped in " + (State() == null ? "nothing" : State().GetType().Name));
		}

		private void Frames(int count)
		{
			for (int i = 0; i < count; i++)
			{
				GameObject.UpdateAll();
				Time.time += Step;
			}
		}

		private XW State()
		{
			YW game = (YW) Field(main, "game");
			return game == null ? null : game.SC();
		}

		private bool Playing()
		{
			return State() is FX;
		}

		/// <summary>The states entered, from the state machine's log.</summary>
		private List<string> States()
		{
			List<string> states = new List<string>();
			lock (log.lines)
			{
				foreach (string line in log.lines)
				{
					if (line.StartsWith(XOB.A(22425)))
					{
						states.Add(line.Substring(XOB.A(22425).Length));
					}
				}
			}
			return states;
		}

		private static ZG Storage()
		{
			return new SG(new HMB());
		}

		/// <summary>The bundled server files stored as by an earlier run, with this expiry.</summary>
		private void Stored(DateTime expiry)
		{
			ZG storage = Storage();
			foreach (JX file in DX.aow)
			{
				file.A(File.ReadAllBytes(DataFile("server", file.B)), storage);
			}
			storage.IC(XOB.A(23147), XOB.A(23204));
			new OX(storage).A(expiry);
		}

		/// <summary>The developer settings file that QW.ccz reads at start: the server address.</summary>
		private void ServerAt(string url)
		{
			File.WriteAllText(settings + XOB.A(22249), "C" + XOB.A(4422) + url + "\n");
		}

		private static string ClosedPort()
		{
			TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
			closed.Start();
			int port = ((IPEndPoint) closed.LocalEndpoint).Port;
			closed.Stop();
			return "http://127.0.0.1:" + port + LocalGameServer.BasePath;
		}

		/// <summary>The loading screen's opacity, or -1 once it is hidden.</summary>
		private float LoadingAlpha()
		{
			object loading = Field(Field(main, "game"), "transition");
			DN screen = (DN) Field(loading, "screen");
			return Field(loading, "phase").ToString() == "Hidden" ? -1f : screen.VJ().main.blankScreen.color.E;
		}

		[Fact]
		public void FirstRunStoresTheBundledFilesTakesTheServersAndFadesIntoGameplay()
		{
			// The server has newer settings than the bundled ones.
			string served = Path.Combine(folder, "served");
			Copy(data, served);
			SW newer = new Q().bzz().A<SW>(new BinaryReader(new MemoryStream(File.ReadAllBytes(DataFile("server", XOB.A(22919))))));
			newer.anp = 77f;
			using (FileStream stream = File.Create(Path.Combine(served, XOB.A(3489) + "server", XOB.A(22919) + XOB.A(3407))))
			{
				new Q().A().A(newer, new BinaryWriter(stream));
			}
			using (LocalGameServer server = new LocalGameServer(served, 0))
			{
				ServerAt(server.BaseUrl);
				Start();
				Frames(1);
				Assert.Equal(server.BaseUrl, QW.C);
				Assert.Equal(1f, LoadingAlpha());
				RunUntil(Playing);
				Assert.Equal(new[] { "LX", "DX", "CX", "BX", "FX" }, States());
				Assert.Equal(3, server.requests.Count);
				Assert.Equal(77f, SW.INSTANCE.anp);
				ZG storage = Storage();
				foreach (JX file in DX.aow)
				{
					Assert.True(file.A(storage));
				}
				Assert.True(new OX(storage).A() > DateTime.Now);
				// Into gameplay the loading screen fades out over 0.3 s.
				Frames(5);
				float fading = LoadingAlpha();
				Assert.True(fading > 0f && fading < 1f, "alpha " + fading);
				Frames(10);
				Assert.Equal(-1f, LoadingAlpha());
				Assert.False(Application.quitRequested);
			}
		}

		[Fact]
		public void WhatARunStoredIsReadAfterARestartAndNotExpiredGoesStraightOn()
		{
			using (LocalGameServer server = new LocalGameServer(data, 0))
			{
				ServerAt(server.BaseUrl);
				Start();
				RunUntil(Playing);
				// The next start finds the files stored and not expired: no bundled file, no server.
				Directory.Delete(Path.Combine(data, XOB.A(3489) + "server"), true);
				SW.B(null);
				Start();
				RunUntil(Playing);
				Assert.Equal(new[] { "LX", "DX", "CX", "BX", "FX" }, States());
				Assert.Equal(3, server.requests.Count);
				Assert.NotNull(SW.INSTANCE);
			}
		}

		[Fact]
		public void ExpiredDataGoesOnWithWhatIsStoredWhenTheServerFailsOrDoesNotAnswer()
		{
			// A failure counts as an answer: the expiry is stored.
			Stored(DateTime.Now.AddMinutes(-1));
			ServerAt(ClosedPort());
			Start();
			RunUntil(Playing);
			Assert.True(new OX(Storage()).A() > DateTime.Now);

			// No answer: after the timeout (5 s) loading goes on, and the expiry stays passed.
			TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
			silent.Start();
			try
			{
				Stored(DateTime.Now.AddMinutes(-1));
				ServerAt("http://127.0.0.1:" + ((IPEndPoint) silent.LocalEndpoint).Port + LocalGameServer.BasePath);
				Start();
				DateTime started = DateTime.Now;
				RunUntil(Playing);
				Assert.True(DateTime.Now - started >= TimeSpan.FromSeconds(5));
				Assert.True(new OX(Storage()).A() < DateTime.Now);
			}
			finally
			{
				silent.Stop();
			}
		}

		[Fact]
		public void PauseStopsTheGameClockAndResumeReloadsOnlyExpiredData()
		{
			Stored(DateTime.Now.AddMinutes(10));
			ServerAt(ClosedPort());
			Start();
			RunUntil(Playing);
			XW playing = State();
			GameObject.SendToAll("OnApplicationPause", true);
			GameClock clock = (GameClock) Field(Field(playing, "game"), "clock");
			Assert.Equal(0f, clock.D());
			GameObject.SendToAll("OnApplicationPause", false);
			Assert.True(clock.D() > 0f);
			Frames(1);
			Assert.Same(playing, State());

			// With the stored expiry passed, resuming leaves the game and loads the data anew.
			new OX(Storage()).A(DateTime.Now.AddMinutes(-1));
			GameObject.SendToAll("OnApplicationPause", true);
			GameObject.SendToAll("OnApplicationPause", false);
			RunUntil(() => Playing() && State() != playing);
			Assert.Equal(new[] { "LX", "DX", "CX", "BX", "FX", "EX", "LX", "DX", "CX", "BX", "FX" }, States());
		}

		[Fact]
		public void AFailureInAFrameReportsAndQuitsInAPlayerAndHaltsInTheEditor()
		{
			using (LocalGameServer server = new LocalGameServer(data, 0))
			{
				// A stored file that does not read as its type fails in DX, within a frame.
				ServerAt(server.BaseUrl);
				Stored(DateTime.Now.AddMinutes(10));
				DX.aow[1].A(new byte[] { 1, 2, 3 }, Storage());
				Start();
				RunUntil(() => Application.quitRequested);
				Assert.IsType<DX>(State());
				for (int i = 0; i < 100 && server.requests.Count == 0; i++)
				{
					Thread.Sleep(10);
				}
				Assert.StartsWith("crashReport", Assert.Single(server.requests));
				Assert.Contains(XOB.A(43029), File.ReadAllText(Application.persistentDataPath + XOB.A(42758)));

				Application.quitRequested = false;
				Application.isEditor = true;
				Start();
				RunUntil(() => (bool) Field(main, "halted"));
				Frames(30);
				Thread.Sleep(100);
				Assert.IsType<DX>(State());
				Assert.False(Application.quitRequested);
				Assert.Single(server.requests);
			}
		}

		[Fact]
		public void AFailedLevelLoadLogsItsTitleAndMessageAndDoesNotPlay()
		{
			Stored(DateTime.Now.AddMinutes(10));
			Directory.Delete(Path.Combine(data, XOB.A(3489) + "level"), true);
			Start();
			RunUntil(() => File.Exists(Application.persistentDataPath + XOB.A(42758)));
			Frames(30);
			Assert.IsType<BX>(State());
			Assert.Contains(XOB.A(22569) + XOB.A(272) + XOB.A(22628), File.ReadAllText(Application.persistentDataPath + XOB.A(42758)));
		}

		[Fact]
		public void TextsTakeKeyValueLinesAndSubstituteNumberedArguments()
		{
			GG texts = GG.A(new MemoryStream(System.Text.Encoding.UTF8.GetBytes("a = {1} of {0}\\n\nb=x\n")));
			Assert.Equal("2 of 1\n", texts.A("a", 1, 2));
			Assert.Equal("x", texts.A("b"));
			Assert.Null(texts.A("c"));
			Assert.Null(texts.A("c", 1));
		}
	}
}
