/*
 * Tests the game's messaging and server paths. SMB is a message bus over a BNB bridge: outbound
 * messages leave as Base64 text of a Q-serialised QNB envelope through recorded AndroidJavaClass
 * calls, and inbound Base64 PNB envelopes or marker-separated channel strings are dispatched to
 * listeners by type or channel name. Store purchases, on Android through PMB and HIB and on iOS
 * through RMB, reach listeners as failures unless the server returns a positive
 * PurchaseConfirmation. JJB requests go to a LocalGameServer, and their replies reach listeners
 * only when the main-thread tick Z runs. Services live in the static UG registry, so each test
 * unregisters them before and after use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using A;
using GameServer;
using UnityEngine;
using Xunit;
using static Tests.TestSupport;

namespace Tests
{
	public class NetworkTests
	{
		/// <summary>Records every callback a billing or server listener gets.</summary>
		private sealed class Recorder : UMB, NMB, KIB, MJB
		{
			public readonly List<string> calls = new List<string>();
			public readonly List<object> received = new List<object>();
			/// <summary>
			/// Stays -1 until LD or FB runs; then holds the managed id of the thread that delivered
			/// the callback, so a test can check delivery happened on its own thread.
			/// </summary>
			public int thread = -1;

			public void RJ(string channel, string[] args) { calls.Add("RJ " + channel + " " + string.Join(",", args)); }
			public void RJ(ONB message) { received.Add(message); }
			public void NI(YGB product, string text, float value) { calls.Add("NI " + product.bob + " " + text); }
			public void OI(string id) { calls.Add("OI " + id); }
			public void WH(string message) { calls.Add("WH " + message); }
			public void XH(XHB data) { calls.Add("XH " + data.A.bob + " " + data.B); }
			public void YH(string message) { calls.Add("YH " + message); }
			public void ZH(string first, string second) { calls.Add("ZH " + first + " " + second); }
			public void LD(int code, string message) { thread = Environment.CurrentManagedThreadId; calls.Add("LD " + code); }
			public void MD(string message) { calls.Add("MD " + message); }
			public void FB(FJB result) { thread = Environment.CurrentManagedThreadId; received.Add(result.A(typeof(SW))); }
		}

		/// <summary>Storage in memory.</summary>
		private sealed class Memory : ZG
		{
			private readonly Dictionary<string, object> values = new Dictionary<string, object>();
			public void IC(string key, string value) { values[key] = value; }
			public void IC(string key, byte[] value) { values[key] = value; }
			/// <summary>
			/// Returns null for a key never stored or already removed by LC.
			/// </summary>
			public string JC(string key) { object v; return values.TryGetValue(key, out v) ? (string) v : null; }
			public byte[] KC(string key) { object v; return values.TryGetValue(key, out v) ? (byte[]) v : null; }
			public void LC(string key) { values.Remove(key); }
		}

		/// <summary>
		/// Produces the text form that the bridge's RJ accepts for an inbound envelope.
		/// </summary>
		private static string Base64(object envelope)
		{
			MemoryStream stream = new MemoryStream();
			new Q().A().A(envelope, new BinaryWriter(stream));
			return Convert.ToBase64String(stream.ToArray());
		}

		/// <summary>
		/// Wraps a message in PNB, the only envelope type the bus accepts inbound.
		/// </summary>
		private static PNB Inbound(ONB message)
		{
			PNB envelope = new PNB();
			envelope.bya = message;
			return envelope;
		}

		/// <summary>The last message the Android side was sent, read back from its envelope.</summary>
		private static JNB LastSentToAndroid()
		{
			// Each recorded call holds the class, the method and an argument array whose first
			// entry is the Base64 envelope.
			object[] call = AndroidJavaClass.calls[AndroidJavaClass.calls.Count - 1];
			Assert.Equal(XOB.A(42282), call[0]);
			Assert.Equal(XOB.A(42363), call[1]);
			byte[] bytes = Convert.FromBase64String((string) ((object[]) call[2])[0]);
			// Reads the bytes back as a QNB with the Q reader and returns the message it carries
			// in byb.
			return new Q().bzz().A<QNB>(new BinaryReader(new MemoryStream(bytes))).byb;
		}

		/// <summary>Runs the main-thread tick until the listener has an answer (at most 10 s).</summary>
		private static void TickUntil(JJB client, Func<bool> done)
		{
			// At most 1000 rounds of a 10 ms sleep, about 10 s; each round ticks the client so
			// replies that have already arrived are delivered.
			for (int i = 0; i < 1000 && !done(); i++)
			{
				Thread.Sleep(10);
				client.Z();
			}
			Assert.True(done());
		}

		private static void Unregister<T>() where T : TG
		{
			try
			{
				// Any exception here is ignored, so tests can call this both before registering
				// and during cleanup.
				UG.B<T>(UG.A<T>());
			}
			catch (Exception)
			{
			}
		}

		[Fact]
		public void MessageBusSendsQEnvelopesInBase64AndDispatchesInboundByType()
		{
			BNB bridge = new BNB();
			SMB bus = new SMB(bridge.A(), bridge.B());
			Unregister<ZMB>();
			// Registered as the ZMB service so components created later in this test can reach the
			// bus.
			UG.A<ZMB>(bus);
			GameObject host = new GameObject();
			try
			{
				// ZNB's start message goes out on its fifth frame.
				ZNB start = host.AddComponent<ZNB>();
				int before = AndroidJavaClass.calls.Count;
				for (int i = 0; i < 4; i++)
				{
					start.Update();
				}
				// Nothing may be sent during the first four frames.
				Assert.Equal(before, AndroidJavaClass.calls.Count);
				start.Update();
				Assert.IsType<CNB>(LastSentToAndroid());

				bus.N(new HNB("1001"));
				Assert.Equal("1001", Assert.IsType<HNB>(LastSentToAndroid()).bxs);

				Recorder receiver = new Recorder();
				// Subscribes by message type and also by channel name, so both dispatch routes
				// reach the same recorder.
				bus.OJ(typeof(LNB), receiver);
				bus.OJ(XOB.A(42081), receiver);
				LNB supported = new LNB();
				supported.bxy = true;
				bridge.C().RJ(Base64(Inbound(supported)));
				// A KNB has no subscriber here, so only the LNB should end up in received.
				bridge.C().RJ(Base64(Inbound(new KNB())));
				Assert.True(Assert.IsType<LNB>(Assert.Single(receiver.received)).bxy);
				// A channel message is split on the marker it is recognised by.
				string marker = XOB.A(42279);
				bridge.C().RJ(XOB.A(42081) + marker + "a" + marker + "b");
				// With marker m, channel+m+"a"+m+"b" is delivered as the channel with arguments
				// [a, b], which the recorder stores as "RJ channel a,b".
				Assert.Equal(new[] { "RJ " + XOB.A(42081) + " a,b" }, receiver.calls);
			}
			finally
			{
				UnityEngine.Object.Destroy(host);
				Unregister<ZMB>();
			}
		}

		[Fact]
		public void AnEnvelopeOfAnotherTypeIsRefused()
		{
			SMB bus = new SMB(new VNB(), new XNB());
			// An outbound envelope (QNB) arriving inbound is not a PNB.
			Assert.Throws<InvalidDataException>(() => bus.SJ(Base64(new QNB(new CNB()))));
		}

		[Fact]
		public void StoresAnswerUnpaidAndAPurchaseNeedsTheServersConfirmation()
		{
			Memory storage = new Memory();
			BNB bridge = new BNB();
			SMB bus = new SMB(bridge.A(), bridge.B());
			YGB product = new YGB();
			product.bob = "1001";
			product.boe = ZGB.B;
			product.bof = 0.99f;
			GHB content = new GHB();
			content.bpw = new TGB();
			content.bpw.bpv = new List<YGB> { product };
			using (LocalGameServer server = new LocalGameServer(DataFolder(), 0))
			{
				JJB client = new JJB(storage, new KF(new CLB(), server.BaseUrl), XOB.A(27297));
				Unregister<ZMB>();
				Unregister<LJB>();
				Unregister<OJB>();
				UG.A<ZMB>(bus);
				UG.A<LJB>(client);
				// The product list sits in content.bpw.bpv, so billing can look up product 1001
				// with its price of 0.99.
				UG.A<OJB>(new NJB(content));
				try
				{
					// Android: the native side answers unpaid.
					PMB android = new PMB(bus);
					HIB billing = new HIB(android);
					Recorder shop = new Recorder();
					billing.JI(shop);
					billing.KI();
					FNB init = Assert.IsType<FNB>(LastSentToAndroid());
					// Initialising billing sends an FNB carrying the client's AJ id in bxn.
					Assert.Equal(client.AJ(), init.bxn);
					LNB supported = new LNB();
					supported.bxy = true;
					bridge.C().RJ(Base64(Inbound(supported)));
					billing.LI("1001");
					Assert.Equal("1001", Assert.IsType<HNB>(LastSentToAndroid()).bxs);
					KNB refused = new KNB();
					refused.bxw = DNB.B;
					refused.bxx = "unpaid";
					bridge.C().RJ(Base64(Inbound(refused)));
					// The refusal first produces product info (id, price and a fixed suffix), then
					// a failure carrying the native text.
					Assert.Equal(new[] { "XH 1001 " + 0.99f + XOB.A(40903), "ZH 1001 unpaid" }, shop.calls);

					// A purchase the native side reports as made goes to the server, which does not confirm it.
					shop.calls.Clear();
					INB purchase = new INB();
					purchase.bxt = "1001";
					purchase.bxu = true;
					purchase.bxv = 42L;
					NNB purchases = new NNB();
					purchases.bxz = new List<INB> { purchase };
					// One purchase reported as made (bxu) for product 1001 with bxv 42.
					bridge.C().RJ(Base64(Inbound(purchases)));
					// The server's answer reaches the shop only through client ticks.
					TickUntil(client, () => shop.calls.Count > 0);
					Assert.Equal(new[] { "ZH 1001 " + XOB.A(41960) }, shop.calls);
					// The server request ends with the purchase's bxv value, 42.
					Assert.Contains(XOB.A(41912) + XOB.A(4419) + XOB.A(41943) + XOB.A(4422) + "42", server.requests);

					// Only a positive confirmation grants.
					Recorder listener = new Recorder();
					PurchaseConfirmation yes = new PurchaseConfirmation();
					yes.confirmed = true;
					MemoryStream reply = new MemoryStream();
					new Q().A().A(yes, new BinaryWriter(reply));
					// A fresh OMB is used for each case so the three outcomes are recorded
					// independently.
					new OMB(new List<NMB> { listener }, "1001").FB(new QReply(reply.ToArray()));
					new OMB(new List<NMB> { listener }, "1001").LD(500, "down");
					new OMB(new List<NMB> { listener }, "1001").FB(new QReply(new byte[0]));
					// Confirmed gives YH; an HTTP-style error passes its message on; an empty
					// reply fails with the fixed text.
					Assert.Equal(new[] { "YH 1001", "ZH 1001 down", "ZH 1001 " + XOB.A(41960) }, listener.calls);

					// iOS: before the native store is set up, a purchase fails at once; the native side
					// answers product info and failures, never success.
					RMB ios = new RMB();
					Recorder iosShop = new Recorder();
					ios.OJ(iosShop);
					ios.NJ("1001");
					string marker = XOB.A(42279);
					bridge.C().RJ(XOB.A(42081) + marker + XOB.A(42158) + marker + "unpaid");
					// The second failure arrives with an empty first argument, hence the two
					// spaces after ZH.
					Assert.Equal(new[] { "ZH 1001 " + XOB.A(42034), "ZH  unpaid" }, iosShop.calls);
				}
				finally
				{
					Unregister<ZMB>();
					Unregister<LJB>();
					Unregister<OJB>();
				}
			}
		}

		[Fact]
		public void ServerRequestsCarryTheEncodedQueryAndRepliesArriveOnTheTick()
		{
			string oldUrl = QW.C;
			// The trailing separator is needed because the settings file name is appended to this
			// path directly.
			string settings = Path.Combine(Path.GetTempPath(), "network-tests-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			// The try sits inside the using block, so the finally restores settings before the
			// server is disposed.
			using (LocalGameServer server = new LocalGameServer(DataFolder(), 0))
			try
			{
				// The address comes from the developer settings file QW.ccz reads.
				Directory.CreateDirectory(settings);
				// One line: the key C, a separator and the server's address.
				File.WriteAllText(settings + XOB.A(22249), "C" + XOB.A(4422) + server.BaseUrl + "\n");
				Environment.SetEnvironmentVariable(XOB.A(22217), settings);
				QW.ccz();
				Assert.Equal(server.BaseUrl, QW.C);
				JJB client = new JJB(new Memory(), new KF(new CLB(), QW.C), XOB.A(27297));
				Recorder listener = new Recorder();
				FF request = new FF(XOB.A(23329));
				request.VJ(XOB.A(23362), XOB.A(22910));
				client.ZI(request, listener);
				// The reply waits for the main thread's tick.
				for (int i = 0; i < 100 && server.requests.Count == 0; i++)
				{
					Thread.Sleep(10);
				}
				// Gives the reply time to arrive, so the empty check below shows it is being held
				// for the tick and not simply still in flight.
				Thread.Sleep(50);
				Assert.Empty(listener.received);
				TickUntil(client, () => listener.received.Count > 0);
				Assert.Equal(Environment.CurrentManagedThreadId, listener.thread);
				Assert.IsType<SW>(listener.received[0]);
				// The request is the event, a separator, the parameter name, another separator,
				// and the value passed through TL.A.
				Assert.Equal(XOB.A(23329) + XOB.A(4419) + XOB.A(23362) + XOB.A(4422) + TL.A(XOB.A(22910)), server.requests[0]);
			}
			finally
			{
				// Clears the variable, deletes the folder and restores QW.C so later tests see the
				// earlier address.
				Environment.SetEnvironmentVariable(XOB.A(22217), null);
				Directory.Delete(settings, true);
				QW.C = oldUrl;
			}
		}
	}
}
