using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using A;
using UnityEngine;
using Xunit;
using static Tests.TestSupport;

namespace Tests
{
	/// <summary>
	/// The game session through the state chain the program runs: CX picks level 1 (the shipped
	/// level, 10 by 60), BX loads it through ABB, FX runs it with GDB, frame by frame on a fixed step.
	/// </summary>
	public sealed class GameplayTests : IDisposable
	{
		private sealed class Clock : AI
		{
			public float now;
			public float D() { return 1f / 30f; }
			public float E() { return now; }
			public void C() { now += D(); }
		}

		private sealed class Resources : NI
		{
			public XJ A(string name) { return new XJ(name); }
			public SF B(II source) { return null; }
		}

		private sealed class Host : TJB
		{
			public readonly Clock clock = new Clock();
			private readonly MG resources = new GameResources("1", new NG(NG.UIResolution.LD, false));
			private readonly ZF graphics = new UnityGraphics();
			private readonly DE compass = new CompassInput();
			private readonly XD tilt = new TiltInput();
			private readonly CE keys = new KeyInput();
			private readonly NK environment = new UIEnvironment(new Resources());
			public AI A() { return clock; }
			public MG B() { return resources; }
			public J C() { return new PlatformInfo("1"); }
			public ZF D() { return graphics; }
			public DE E() { return compass; }
			public CE F() { return keys; }
			public XD G() { return tilt; }
			public NK H() { return environment; }
			public void I() { }
			public UJB GJ() { return new UJB(resources.GC(), this, UG.A<WJB>()); }
		}

		/// <summary>
		/// Like the loading screen: a requested change is made on the next tick.
		/// </summary>
		private sealed class Transition : VX
		{
			private TX machine;
			private bool pending;
			public void A(TX listener) { machine = listener; }
			public void B(UX kind, bool text) { pending = true; }
			public void C(BI time)
			{
				if (pending)
				{
					pending = false;
					machine.CD();
				}
			}
		}

		/// <summary>
		/// The music track, to see what GX asks of it.
		/// </summary>
		private sealed class Track : IH, HH
		{
			public float pitch = 1f;
			public bool playing;
			public bool muted;
			public HH NC(string name) { return this; }
			public float H() { return pitch; }
			public void I(float value) { pitch = value; }
			public void A(bool value) { }
			public void B() { playing = true; }
			public void C() { playing = false; }
			public void D() { playing = false; }
			public void E(bool value) { muted = value; }
			public bool F() { return playing; }
			public bool G() { return false; }
		}

		private readonly string folder = Path.Combine(Path.GetTempPath(), "gameplay-" + Guid.NewGuid().ToString("N"));
		private readonly string oldPersistent = Application.persistentDataPath;
		private readonly string oldData = Application.dataPath;
		private readonly List<Action> unregister = new List<Action>();
		private readonly Track music = new Track();
		private readonly Dictionary<string, II> atlases = (Dictionary<string, II>)typeof(XL).GetField("ty", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		private readonly Dictionary<string, II> savedAtlases;
		private readonly AFB catalog;
		private readonly Host host;
		private readonly YW machine;

		private void Register<T>(T service) where T : TG
		{
			UG.A<T>(service);
			unregister.Add(() => UG.B<T>(service));
		}

		private static T ReadServerFile<T>(string id)
		{
			string path = Path.Combine(RepoFolder(), "data", XOB.A(3489) + "server", XOB.A(int.Parse(id)) + XOB.A(3407));
			using (Stream stream = File.OpenRead(path))
			{
				return new Q().bzz().A<T>(new BinaryReader(stream));
			}
		}

		public GameplayTests()
		{
			// XL.A(NG) fills the atlas registry once per process, so it is emptied here and put back.
			savedAtlases = new Dictionary<string, II>(atlases);
			atlases.Clear();
			XL.A(new NG(NG.UIResolution.LD, false));
			Directory.CreateDirectory(folder);
			Application.persistentDataPath = folder;
			Application.dataPath = Path.Combine(RepoFolder(), "data");
			PlayerPrefs.Load();
			Input.acceleration = new Vector3(0f, 0f, -1f);
			Input.compass.magneticHeading = 0f;
			SW.B(ReadServerFile<SW>("22919"));
			THB items = ReadServerFile<THB>("22891");
			catalog = new AFB(items);
			Register<VH>(new VH());
			Register<ZG>(new SG(new HMB()));
			Register<WJB>(new WJB());
			Register<AFB>(catalog);
			Register<OJB>(new NJB(ReadServerFile<GHB>("22977")));
			Register<AIB>(new AIB());
			Register<JIB>(new HIB(new KMB()));
			Register<ZHB>(new ZHB(WL.A));
			Register<XJB>(new XJB(music));
			Register<AKB>(new AKB(new GH()));
			host = new Host();
			Register<QG>(new QG(UG.A<ZG>(), host.C(), "store"));
			Register<PIB>(new PIB(host.B().GC(), "1"));
			// Offline (QW.amt): LX reads the shipped server files and does not ask the server.
			QW.amt = true;
			VW context = new VW(host, new IGB());
			machine = new YW(context, new Transition());
			Frame();
			machine.RC(new CX(machine, context, true));
		}

		public void Dispose()
		{
			unregister.Reverse();
			foreach (Action action in unregister)
			{
				action();
			}
			QW.amo = true;
			QW.amt = false;
			atlases.Clear();
			foreach (KeyValuePair<string, II> entry in savedAtlases)
			{
				atlases.Add(entry.Key, entry.Value);
			}
			Input.acceleration = new Vector3();
			Input.ResetInputAxes();
			Application.persistentDataPath = oldPersistent;
			Application.dataPath = oldData;
			PlayerPrefs.Load();
			Directory.Delete(folder, true);
		}

		/// <summary>
		/// One frame as Main runs it: the states, then the queued file loads.
		/// </summary>
		private void Frame()
		{
			machine.Z();
			UG.A<VH>().Z();
			host.clock.C();
		}

		/// <summary>
		/// A frame with the given press, released after it.
		/// </summary>
		private void FrameWith(Action press)
		{
			press();
			Frame();
			Input.ResetInputAxes();
			Input.mouseHeld.Clear();
		}

		private void RunUntil(Func<bool> done, int frames)
		{
			for (int i = 0; i < frames && !done(); i++)
			{
				Frame();
			}
			Assert.True(done());
		}

		private ABB Game()
		{
			FX state = machine.SC() as FX;
			return state == null ? null : (ABB)typeof(FX).GetField("game", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(state);
		}

		/// <summary>
		/// Loads the level and runs until the countdown is over.
		/// </summary>
		private Hub Hub()
		{
			return (Hub)typeof(GDB).GetField("hub", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(((FX)machine.SC()).SC());
		}

		private FY Flying()
		{
			RunUntil(() => machine.SC() is FX, 200);
			Hub().KG().main.startScreenInstance.A.main.startScreen.resumeButton.image.FD(new LK(XOB.A(7383), 0, 0));
			RunUntil(() => Game() != null && Game().Run().SC() is EZ, 200);
			return Game().Run();
		}

		[Fact]
		public void ARunOnTheShippedLevelReachesTheEndAndGoesOnToTheNextLevel()
		{
			RunUntil(() => machine.SC() is FX, 20);
			Assert.True(music.playing);
			Assert.True(Game().Run().SC() is HZ);
			FY run = Flying();
			RunUntil(() => run.SC() is GZ, 1500);
			Assert.False(music.playing);
			Assert.Equal("2", UG.A<ZG>().JC(HGB.LevelKey));
			// After the spin the level-success panel shows; its next button goes on through EX to
			// the next level's pick.
			RunUntil(() => Hub().KG().main.successPanelInstance.enabled, 60);
			Frame();
			// The coins taken are kept; the rating is asked over the success panel.
			Assert.NotEqual("0", UG.A<ZG>().JC(HGB.CoinsKey));
			Assert.True(Hub().KG().main.applicationRatingScreenInstance.C);
			Assert.True(machine.SC() is FX);
			Hub().KG().main.successPanelInstance.A.main.levelSuccessScreen.levelSuccessPanel.nextLevelButton.FD(new LK(XOB.A(7383), 0, 0));
			RunUntil(() => !(machine.SC() is FX), 3);
		}

		[Fact]
		public void TiltSteersUntilTheCompassTurnsAndTiltTakesBackWhenTheCompassStands()
		{
			AZ steering = new AZ();
			steering.switchTurnAngleThreshold = 0.2f;
			steering.VJ(new YY(new TiltInput()), 0f);
			steering.VJ(new BZ(new CompassInput()), 1f);
			Input.acceleration = new Vector3(0f, 0.1f, -1f);
			float tilt = 0f;
			for (int i = 0; i < 20; i++)
			{
				tilt = steering.DE();
			}
			Assert.Equal(-Math.Asin(0.1 / Math.Sqrt(1.01)) * 3, tilt, 3);
			Input.compass.magneticHeading = 270f;
			Assert.Equal(Math.PI / 2 * 0.5 * 1.25, steering.DE(), 3);
			Input.acceleration = new Vector3(0f, -0.3f, -1f);
			float angle = steering.DE();
			Assert.True(angle > 0.2f && angle < Math.PI / 2 * 0.5 * 1.25);
		}

		[Fact]
		public void SpeedStepsUpEachCooldownToTheLimitAndTheSlowDownButtonStopsAtTheMinimum()
		{
			QW.amo = false;
			DGB costume = catalog.A()[0];
			costume.E = 1;
			FY run = Flying();
			XX speed = run.VJ();
			Assert.Equal(3f, speed.cdh());
			RunUntil(() => speed.cdh() == 3.5f, 32);
			RunUntil(() => speed.cdh() == 4f, 32);
			for (int i = 0; i < 5 * 30; i++)
			{
				Frame();
				Assert.True(speed.cdh() <= costume.G);
			}
			Assert.Equal(costume.G, speed.cdh());
			// A hit slows down only when less than half of the cooldown has run.
			speed.cdj();
			Assert.Equal(costume.G, speed.cdh());
			LCB hud = (LCB)((FX)machine.SC()).SC();
			hud.ZF();
			Assert.Equal(costume.G - 0.5f, speed.cdh());
			speed.cdj();
			Assert.Equal(costume.G - 1f, speed.cdh());
			for (int i = 0; i < 10; i++)
			{
				hud.ZF();
			}
			Assert.Equal(3f, speed.cdh());
		}

		[Fact]
		public void TheHudsSlowDownZoneLowersTheSpeedOneStep()
		{
			QW.amo = false;
			catalog.A()[0].E = 1;
			FY run = Flying();
			RunUntil(() => run.VJ().cdh() == 3.5f, 32);
			// A tap in the bottom-left corner (Input counts y up from the bottom), on the slow-down zone.
			Input.touches = new Touch[] { new Touch { position = new Vector2(40f, 50f), phase = TouchPhase.Began } };
			Frame();
			Input.ResetInputAxes();
			Assert.Equal(3f, run.VJ().cdh());
		}

		/// <summary>
		/// The HUD's pause and mute buttons show for the flight; a press on the start panel that
		/// the pause opens goes to no element of the HUD below it.
		/// </summary>
		[Fact]
		public void TheHudsPauseStopsTheRunAndTheResumePanelGoesOn()
		{
			FY run = Flying();
			GDB state = (GDB)((FX)machine.SC()).SC();
			KQ hud = ((GameHud)typeof(GDB).GetField("hud", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(state)).B().VJ().main;
			FrameWith(() => PressAt(hud.muteButton));
			Assert.True(music.muted);
			FrameWith(() => PressAt(hud.pauseButton));
			float at = run.HE();
			Frame();
			Frame();
			Assert.Equal(at, run.HE());
			Assert.False(music.playing);
			FrameWith(() => { Input.mousePosition = new Vector2(100f, 170f); Input.mouseDown.Add(0); });
			Assert.Null(typeof(GDB).GetField("help", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(state));
			Hub().KG().main.startScreenInstance.A.main.startScreen.resumeButton.image.FD(new LK(XOB.A(7383), 0, 0));
			Frame();
			Assert.True(run.HE() > at);
			Assert.True(music.playing);
		}

		/// <summary>
		/// Job 26b: the HUD's help zone shows the in-game help over the stopped run; its exit button
		/// slides it out and the run goes on.
		/// </summary>
		[Fact]
		public void TheHudsHelpZoneShowsTheHelpAndItsExitGoesBackToTheGame()
		{
			FY run = Flying();
			GDB state = (GDB)((FX)machine.SC()).SC();
			((LCB)state).YF();
			float at = run.HE();
			Frame();
			Frame();
			Assert.Equal(at, run.HE());
			HelpController help = (HelpController)typeof(GDB).GetField("help", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(state);
			NO form = (NO)typeof(HelpController).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(help);
			form.VJ().main.helpScreen.exitButton.VJ(null, null);
			RunUntil(() => !help.isOpen, 60);
			Frame();
			Assert.True(run.HE() > at);
		}

		[Fact]
		public void AHitCostsHealthAndSlowsTimeACoinIsTakenOnceAndFeverBoosts()
		{
			FY run = Flying();
			RunStats stats = Game().Stats();
			ZX bird = run.cdq();
			int health = stats.EF().OF();
			// Straight on from the start: coins at y 6 and 10, a rock at 16, the fever item at 24.
			int coins = 0;
			run.VJ(new RunListener(() => coins++, () => { }));
			RunUntil(() => run.HE() > 12f, 200);
			Assert.Equal(2, coins);
			RunUntil(() => stats.EF().OF() < health, 60);
			Assert.Equal(health - catalog.A()[0].D, stats.EF().OF());
			Assert.True(bird.A());
			Frame();
			Assert.True(Game().Clock().A() < 1f);
			float before = run.VJ().cdh();
			RunUntil(() => run.VJ().cdh() >= before + SW.INSTANCE.ans, 120);
			Assert.Equal(1.16f, music.pitch);
			Assert.Equal(2, coins);
		}

		private sealed class RunListener : DY
		{
			private readonly Action coin;
			private readonly Action lowFuel;
			public RunListener(Action coin, Action lowFuel) { this.coin = coin; this.lowFuel = lowFuel; }
			public void OD() { }
			public void PD() { }
			public void QD(string text) { coin(); }
			public void RD(float value) { }
			public void SD() { lowFuel(); }
			public void TD() { }
			public void UD() { }
			public void VD() { }
			public void WD() { }
			public void XD() { }
			public void YD() { }
			public void ZD() { }
		}

		/// <summary>
		/// With no delay between fuel ticks (one every other frame), the low-fuel warning comes once,
		/// as the fuel falls below 5% of its maximum (40).
		/// </summary>
		[Fact]
		public void WhenTheFuelRunsOutTheRunFailsAndTheLevelIsTriedAgain()
		{
			catalog.A()[0].H = 40;
			catalog.A()[0].C = 0;
			FY run = Flying();
			ABB first = Game();
			List<int> lowFuel = new List<int>();
			run.VJ(new RunListener(() => { }, () => lowFuel.Add(run.cdy().OF())));
			RunUntil(() => run.cdy().OF() == 0, 2 * 40 + 2);
			Assert.Equal(new[] { 1 }, lowFuel);
			Assert.False(music.playing);
			RunUntil(() => Game() != null && Game() != first, 100);
			Assert.Null(UG.A<ZG>().JC(HGB.LevelKey));
		}
	}
}
