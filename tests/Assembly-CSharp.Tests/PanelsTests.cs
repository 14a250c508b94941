using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using A;
using GameServer;
using UnityEngine;
using Xunit;
using static Tests.TestSupport;

namespace Tests
{
	/// <summary>
	/// Jobs 24-29 (26b, the in-game help, is in GameplayTests): the hub's panels with their controllers, as the hub page (XO) holds them, driven
	/// through the UI environment.
	/// </summary>
	public class PanelsTests : IDisposable
	{
		private sealed class Memory : ZG
		{
			private readonly Dictionary<string, object> values = new Dictionary<string, object>();
			public void IC(string key, string value) { values[key] = value; }
			public void IC(string key, byte[] value) { values[key] = value; }
			public string JC(string key) { object v; return values.TryGetValue(key, out v) ? (string) v : null; }
			public byte[] KC(string key) { object v; return values.TryGetValue(key, out v) ? (byte[]) v : null; }
			public void LC(string key) { values.Remove(key); }
		}

		/// <summary>A platform that supports rating.</summary>
		private sealed class Platform : J
		{
			public A.GL A() { return default(A.GL); }
			public bool B() { return false; }
			public string C() { return null; }
			public string D() { return null; }
			public bool E() { return false; }
			public string F() { return null; }
			public string G() { return null; }
			public string H() { return null; }
			public bool I() { return true; }
		}

		/// <summary>The platform's message bus: keeps the addresses it is asked to open.</summary>
		private sealed class Bus : ZMB
		{
			public readonly List<string> opened = new List<string>();
			public void N(JNB item) { }
			public void OJ(string name, UMB listener) { }
			public void OJ(Type type, UMB listener) { }
			public void PJ(string name, UMB listener) { }
			public void PJ(Type type, UMB listener) { }
			public void TJ(string name) { opened.Add(name); }
		}

		private sealed class Hub : MDB
		{
			public readonly List<string> calls = new List<string>();
			public void CG() { calls.Add("CG"); }
			public void DG() { calls.Add("DG"); }
			public void EG() { calls.Add("EG"); }
			public void FG() { calls.Add("FG"); }
			public void GG() { calls.Add("GG"); }
			public void HG() { calls.Add("HG"); }
			public void IG() { calls.Add("IG"); }
			public int JG() { return 0; }
		}

		/// <summary>The value bound under key on a container.</summary>
		private static object Bound(FJ container, string key)
		{
			Dictionary<string, object> values = (Dictionary<string, object>) typeof(EJ).GetField("values", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(container);
			object value;
			return values.TryGetValue(key, out value) ? value : null;
		}

		/// <summary>The services a test registered, taken out after it.</summary>
		private readonly List<Action> registered = new List<Action>();

		private void Register<T>(T service) where T : TG
		{
			UG.A<T>(service);
			registered.Add(() => UG.B<T>(service));
		}

		public void Dispose()
		{
			foreach (Action unregister in registered)
			{
				unregister();
			}
		}

		private static XO Form()
		{
			return Form(new UIEnvironment(null));
		}

		private static XO Form(UIEnvironment ui)
		{
			XO form = XO.VJ(ui, RI.PI.B);
			form.VJ().K();
			return form;
		}

		/// <summary>Lets animations end (frames of 0.5 s).</summary>
		private static void Settle(RI form)
		{
			Frame(form, 0.5f, null);
			Frame(form, 0.5f, null);
		}

		/// <summary>Taps the element's centre, then lets the animations it starts end.</summary>
		private static void Tap(RI form, OI element)
		{
			Frame(form, 0f, () => PressAt(element));
			Settle(form);
		}

		/// <summary>Runs the frame ticks (YG: server replies, keyboard) until done (at most 10 s).</summary>
		private static void TickUntil(YG ticks, Func<bool> done)
		{
			for (int i = 0; i < 1000 && !done(); i++)
			{
				Thread.Sleep(10);
				ticks.Z();
			}
			Assert.True(done());
		}

		/// <summary>A server client of its own (own storage, so own id) on the stand-in server, ticked by ticks.</summary>
		private static JJB Client(LocalGameServer server, YG ticks)
		{
			JJB client = new JJB(new Memory(), new KF(new CLB(), server.BaseUrl), XOB.A(27297));
			ticks.VJ(client);
			return client;
		}

		/// <summary>Job 24: rate opens the store page and is kept; never is kept; later asks again.</summary>
		[Fact]
		public void RatingRateOpensTheStorePageNeverAndLaterAreKept()
		{
			Bus bus = new Bus();
			Register<ZMB>(bus);
			Register<VG>(new GMB());
			XO form = Form();
			XO.WO hub = form.VJ();
			QG rating = new QG(new Memory(), new Platform(), "store-id");
			int closed = 0;
			new RatingController(hub, rating, "1", () => closed++);
			ApplicationRatingPanel panel = hub.main.applicationRatingScreenInstance.A.main.applicationRatingScreen.panel;
			// The hub asks the player when the rating service says so.
			Func<string, bool> ask = key =>
			{
				if (!rating.VJ(key))
				{
					return false;
				}
				hub.A(XO.WO.TO.D);
				Settle(form);
				return true;
			};
			Settle(form);

			Assert.True(ask("1"));
			Assert.True(hub.main.applicationRatingScreenInstance.enabled);
			panel.laterButton.VJ(null, null);
			Settle(form);
			Assert.False(hub.main.applicationRatingScreenInstance.enabled);
			Assert.Equal(1, closed);
			Assert.Empty(bus.opened);

			// Later asks again; rate opens the store page and is not asked again for this key.
			Assert.True(ask("1"));
			panel.rateButton.VJ(null, null);
			Settle(form);
			Assert.Equal(new[] { "store-id" }, bus.opened);
			Assert.False(ask("1"));

			// A new key asks again; never is kept, even for the next key.
			new RatingController(hub, rating, "2", null);
			Assert.True(ask("2"));
			panel.neverButton.VJ(null, null);
			Settle(form);
			Assert.False(hub.main.applicationRatingScreenInstance.enabled);
			Assert.False(ask("3"));
			Assert.Equal(new[] { "store-id" }, bus.opened);
		}

		/// <summary>
		/// Job 25: the code typed on the on-screen keyboard is sent; an unknown code shows the
		/// server's failure in the popup, a known one the code; OK closes the popup, back the panel.
		/// </summary>
		[Fact]
		public void FriendAddingSendsTheTypedCodeAndShowsTheResult()
		{
			using (LocalGameServer server = new LocalGameServer(DataFolder(), 0))
			{
				YG ticks = new YG();
				Register<YG>(ticks);
				Register<FE>(new WKB(new XKB()));
				JJB client = Client(server, ticks);
				Register<LJB>(client);
				XO form = Form();
				XO.WO hub = form.VJ();
				int closed = 0;
				new FriendAddingController(hub, () => closed++);
				TN.SN page = hub.main.friendAddingPanelInstance.A;
				CO panel = page.main.friendAddingScreen.panel;
				hub.A(XO.WO.TO.I);
				Settle(form);

				// Another player asks once, so the server knows its code.
				JJB friend = Client(server, ticks);
				FF request = new FF(FriendAddingController.FriendEvent);
				request.VJ(FriendAddingController.IdParameter, friend.AJ());
				int answered = 0;
				friend.ZI(request, new Reply(() => answered++));
				TickUntil(ticks, () => answered == 1);

				foreach (string code in new[] { "nobody", friend.AJ() })
				{
					panel.friendCodeTextFieldInstance.A.main.textFieldBG.OnClick(null, null);
					TouchScreenKeyboard.current.text = code;
					TouchScreenKeyboard.current.done = true;
					ticks.Z();
					Assert.False(TouchScreenKeyboard.current.active);
					panel.askFriendLinkButton.VJ(null, null);
					TickUntil(ticks, () => page.main.friendAddingResultPopup.enabled);
					Assert.Contains(FriendAddingController.CodeParameter + XOB.A(4422) + code, server.requests[server.requests.Count - 1]);
					Assert.True(page.main.blockingElement.enabled);
					object shown = Bound(page.nk, XOB.A(14215));
					if (code == "nobody")
					{
						Assert.NotEqual(code, shown);
					}
					else
					{
						Assert.Equal(code, shown);
					}
					page.main.friendAddingResultPopup.okButton.VJ(null, null);
					Assert.False(page.main.friendAddingResultPopup.enabled);
					Assert.False(page.main.blockingElement.enabled);
				}

				panel.backButton.VJ(null, null);
				Settle(form);
				Assert.False(hub.main.friendAddingPanelInstance.enabled);
				Assert.Equal(1, closed);
			}
		}

		private sealed class Reply : MJB
		{
			private readonly Action done;
			public Reply(Action done) { this.done = done; }
			public void LD(int code, string message) { done(); }
			public void MD(string message) { done(); }
			public void FB(FJB result) { done(); }
		}

		/// <summary>Job 26a: the push screen's skip button closes it.</summary>
		[Fact]
		public void HowToPlaySkipClosesThePushScreen()
		{
			XO form = Form();
			XO.WO hub = form.VJ();
			int closed = 0;
			new HowToPlayController(hub, () => closed++);
			hub.A(XO.WO.TO.K);
			Settle(form);
			Assert.True(hub.main.startPushPanelInstance.enabled);
			Tap(form, hub.main.startPushPanelInstance.A.main.bg.pushScreen.skipButton);
			Assert.False(hub.main.startPushPanelInstance.enabled);
			Assert.Equal(1, closed);
		}

		/// <summary>Job 27: the message panel's OK closes it.</summary>
		[Fact]
		public void MessagePanelOkClosesIt()
		{
			XO form = Form();
			XO.WO hub = form.VJ();
			int closed = 0;
			new MessagePanelController(hub, () => closed++);
			hub.A(XO.WO.TO.J);
			Settle(form);
			Assert.True(hub.main.messagePanelInstance.enabled);
			hub.main.messagePanelInstance.A.main.messagePanel.panel.okButton.VJ(null, null);
			Settle(form);
			Assert.False(hub.main.messagePanelInstance.enabled);
			Assert.Equal(1, closed);
		}

		/// <summary>
		/// Job 28: opening the ranking fetches it from the server, which fills the list best score
		/// first; the arrows scroll the list that does not fit; back closes the panel.
		/// </summary>
		[Fact]
		public void RankingFetchedFromTheServerFillsTheList()
		{
			using (LocalGameServer server = new LocalGameServer(DataFolder(), 0))
			{
				YG ticks = new YG();
				Register<YG>(ticks);
				JJB client = Client(server, ticks);
				TIB ranking = new TIB(client);
				Register<YIB>(ranking);
				Register<FE>(new WKB(new XKB()));
				UIEnvironment ui = new UIEnvironment(null);
				XO form = Form(ui);
				XO.WO hub = form.VJ();
				int closed = 0;

				// The player names themself in the hub's name field, then sends scores.
				new PlayerNameController(hub);
				hub.main.hubScreen.playerNameAndRanking.playerNameTextFieldInstance.A.main.textFieldBG.OnClick(null, null);
				TouchScreenKeyboard.current.text = "bird";
				TouchScreenKeyboard.current.done = true;
				ticks.Z();
				TickUntil(ticks, () => server.requests.Count == 1);
				for (int score = 1; score <= 30; score++)
				{
					ranking.WI(score * 10);
				}
				TickUntil(ticks, () => server.requests.Count == 31);

				RankingController controller = new RankingController(hub, () => closed++);
				Settle(form);
				hub.A(XO.WO.TO.B);
				controller.Open();
				UT list = hub.main.rankingScreenInstance.A.main.rankingScreen.sheet.scoreListClipper.scoreListScroller.scoreContainer;
				TickUntil(ticks, () => list.VJ().D() == 30);
				Settle(form);
				LEB first = (LEB) list.VJ().E(0).data;
				Assert.Equal(1, first.rank);
				Assert.Equal(300, first.entry.score);
				Assert.Equal("bird", first.entry.name);
				Assert.Contains(ui.draws.C, d => d.D == "300");

				PT sheet = hub.main.rankingScreenInstance.A.main.rankingScreen.sheet;
				float top = list.bounds.B().mg.au;
				Tap(form, sheet.bottomArrow);
				Assert.Equal(top - 10f, list.bounds.B().mg.au, 3);
				Tap(form, sheet.topArrow);
				Assert.Equal(top, list.bounds.B().mg.au, 3);

				// Filled again with a list that fits (centred), text and list keep their size.
				ST scroller = sheet.scoreListClipper.scoreListScroller;
				scroller.VJ(string.Empty, null);
				Settle(form);
				float text = scroller.playerInfoText.bounds.B().mh.B, scores = list.bounds.B().mh.B;
				scroller.VJ(string.Empty, null);
				Settle(form);
				Assert.Equal(text, scroller.playerInfoText.bounds.B().mh.B);
				Assert.Equal(scores, list.bounds.B().mh.B);

				Tap(form, hub.main.rankingScreenInstance.A.main.rankingScreen.backButton);
				Assert.False(hub.main.rankingScreenInstance.enabled);
				Assert.Equal(1, closed);
			}
		}

		/// <summary>Job 29: the cannot-play panel's shop button opens the shop (the hub's controller), but not while disabled; its close zone closes it.</summary>
		[Fact]
		public void CannotPlayOpensTheShopAndCloses()
		{
			XO form = Form();
			XO.WO hub = form.VJ();
			Hub model = new Hub();
			int closed = 0;
			new CannotPlayController(hub, model, () => closed++);
			hub.A(XO.WO.TO.C);
			Settle(form);
			CannotPlayPanel panel = hub.main.cannotPlayScreenInstance.A.main.cannotPlayScreen.panel;
			Tap(form, panel.shopButton);
			Assert.Equal(new[] { "DG" }, model.calls);
			// A disabled button takes no tap.
			panel.shopButton.enabled = false;
			Tap(form, panel.shopButton);
			Assert.Equal(new[] { "DG" }, model.calls);
			Tap(form, panel.closeButton.closeButtonZone);
			Assert.False(hub.main.cannotPlayScreenInstance.enabled);
			Assert.Equal(1, closed);
		}
	}
}
