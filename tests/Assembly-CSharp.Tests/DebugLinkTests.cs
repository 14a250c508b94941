/*
 * Exercises the debug link and the file and log traffic carried on it. A frame on the wire is the
 * four ASCII bytes SMSG, the message id as a BinaryWriter string, an Int32 payload length and then
 * the payload, and Frame and Payload build these for the fakes. The link tests use real loopback
 * sockets, set the static QW.DebugServerHost and QW.DebugServerPort, and close the static YB link
 * at the end. The other tests stand a Wire in for the connection, which keeps every message sent.
 * Answers that arrive off the caller's thread are shown to take effect only when ML.A or Z is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using A;
using com.cosmos.mmpsys;
using Xunit;

namespace Tests
{
	public class DebugLinkTests
	{
		/// <summary>
		/// Records each channel message as "channel:arg,arg" and the thread it ran on, so the test
		/// can check which thread delivered it.
		/// </summary>
		private sealed class Receiver : UMB
		{
			public readonly List<string> received = new List<string>();
			public int threadId;

			public void RJ(string channel, string[] args)
			{
				received.Add(channel + ":" + string.Join(",", args));
				threadId = Environment.CurrentManagedThreadId;
			}

			public void RJ(ONB message)
			{
			}
		}

		/// <summary>Stands for the debug connection: keeps what is sent.</summary>
		private sealed class Wire : RC, SC
		{
			public readonly List<MessageBytes> sent = new List<MessageBytes>();

			public void N(MessageBytes message)
			{
				sent.Add(message);
			}

			/// <summary>
			/// The chain is built with this wire, so a message built here is tied to the Wire that
			/// keeps it.
			/// </summary>
			public MessageChainHead M(string id)
			{
				return new MessageChainHead(this, id);
			}
		}

		private sealed class Loadable : EG
		{
			public byte[] data;

			/// <summary>
			/// Takes the whole stream as the file's bytes; the length is cast to int.
			/// </summary>
			public void DC(BinaryReader reader)
			{
				data = reader.ReadBytes((int)reader.BaseStream.Length);
			}
		}

		/// <summary>
		/// Frame("id", empty payload) is 11 bytes: 4 for SMSG, 1 length byte and 2 characters for
		/// the id, and 4 for the zero length.
		/// </summary>
		private static byte[] Frame(string id, byte[] payload)
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write(Encoding.ASCII.GetBytes("SMSG"));
			writer.Write(id);
			writer.Write(payload.Length);
			writer.Write(payload);
			writer.Flush();
			return stream.ToArray();
		}

		private static byte[] Payload(Action<BinaryWriter> write)
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			// Flush comes before ToArray so that every buffered byte is in the stream.
			write(writer);
			writer.Flush();
			return stream.ToArray();
		}

		/// <summary>
		/// Subscribes before the load is started, so the returned list fills as the loaded and
		/// failed events fire.
		/// </summary>
		private static List<string> Events(UD source)
		{
			List<string> events = new List<string>();
			source.AB<FileLoadMethodEvent>(XOB.A(3544), (s, e) => events.Add("loaded"));
			source.AB<FileLoadMethodEvent>(XOB.A(3523), (s, e) => events.Add("failed"));
			return events;
		}

		[Fact]
		public void DebugLinkConnectsKeepsAliveAndRunsSystemComOnTheMainThread()
		{
			// Port 0 lets the system pick a free port, which is read back for QW.DebugServerPort.
			TcpListener server = new TcpListener(IPAddress.Loopback, 0);
			server.Start();
			QW.DebugServerHost = "127.0.0.1";
			QW.DebugServerPort = ((IPEndPoint)server.LocalEndpoint).Port;
			Receiver receiver = new Receiver();
			try
			{
				// As Main.CreatePlatformBridge and InitMessaging join them in a debug build.
				TNB bridge = new TNB(YB.A());
				// Frames with this id, the same one the split frame below uses, are handed to the
				// bridge.
				YB.A(XOB.A(43010), bridge.C());
				SMB bus = new SMB(bridge.A(), bridge.B());
#pragma warning disable CS0612
				bus.OJ("channel", receiver);
#pragma warning restore CS0612
				SC connection = YB.A();
				Assert.True(YB.DEBUG_MODE_ACTIVE);
				server.Server.ReceiveTimeout = 5000;
				using (Socket client = server.AcceptSocket())
				using (NetworkStream stream = new NetworkStream(client))
				{
					// A read that waits longer than 5 s fails, so the test does not hang.
					client.ReceiveTimeout = 5000;
					BinaryReader reader = new BinaryReader(stream);
					// The first frame is the keep-alive: header, id, length, no payload.
					Assert.Equal("SMSG", Encoding.ASCII.GetString(reader.ReadBytes(4)));
					Assert.Equal(XOB.A(3137), reader.ReadString());
					Assert.Equal(0, reader.ReadInt32());

					// A frame split across two writes is read as one message.
					byte[] frame = Frame(XOB.A(43010), Payload(w => { w.Write("channel"); w.Write(2); w.Write("a"); w.Write("b"); }));
					// The first write is 7 bytes: the 4 header bytes and the first 3 bytes of the
					// id. The pause lets them arrive on their own before the rest is sent.
					stream.Write(frame, 0, 7);
					stream.Flush();
					Thread.Sleep(300);
					stream.Write(frame, 7, frame.Length - 7);
					stream.Flush();

					// Waits up to 5 s, calling ML.A every 20 ms. The threadId assert then shows
					// the handler ran inside that call on the test thread, not on the socket's
					// thread.
					Stopwatch clock = Stopwatch.StartNew();
					while (receiver.received.Count == 0 && clock.ElapsedMilliseconds < 5000)
					{
						Thread.Sleep(20);
						ML.A();
					}
					Assert.Equal(new[] { "channel:a,b" }, receiver.received);
					Assert.Equal(Environment.CurrentManagedThreadId, receiver.threadId);

					// A message built on the connection goes out in the same frame format.
					MessageChainHead message = connection.M("reply");
					message.putString("text");
					message.send();
					Assert.Equal("SMSG", Encoding.ASCII.GetString(reader.ReadBytes(4)));
					Assert.Equal("reply", reader.ReadString());
					// 5 is the payload "text" as a BinaryWriter string: one length byte and four
					// characters.
					Assert.Equal(5, reader.ReadInt32());
					Assert.Equal("text", reader.ReadString());
				}
			}
			finally
			{
				// Closes the static link, so DEBUG_MODE_ACTIVE is false afterwards and later tests
				// start without it.
				YB.cae();
				server.Stop();
			}
			Assert.False(YB.DEBUG_MODE_ACTIVE);
		}

		[Fact]
		public void ConnectorEndsItsLoopOnACutFrameAndReachesAnIPv6Host()
		{
			// The peer closes after part of a frame: the loop ends instead of throwing.
			TcpListener server = new TcpListener(IPAddress.Loopback, 0);
			server.Start();
			Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			socket.Connect(server.LocalEndpoint);
			using (Socket peer = server.AcceptSocket())
			{
				// Sends only the first 6 of the 11 bytes of Frame("id", ...), which stops inside
				// the id, and then the using block closes the peer.
				peer.Send(Frame("id", new byte[0]), 0, 6, SocketFlags.None);
			}
			server.Stop();
			// Waits up to 5 s (5000000 µs) until the cut bytes and the close can be read, so loop
			// sees both.
			Assert.True(socket.Poll(5000000, SelectMode.SelectRead));
			NetworkStream stream = new NetworkStream(socket);
			// loop runs on the test thread and must return rather than throw; the connector, with
			// port 0 and no listener, is only its owner here.
			new DataSendThread(new LocalServerMessageConnector("127.0.0.1", 0, null), socket, stream, new BinaryReader(stream)).loop();
			Assert.False(socket.Connected);

			// A host whose only address is IPv6 (this machine's, where it has one): the connector
			// connects and sends its keep-alive.
			server = new TcpListener(IPAddress.IPv6Loopback, 0);
			// Where the machine has no IPv6 loopback, Start throws and the test ends at this
			// point, passing.
			try
			{
				server.Start();
			}
			catch (SocketException)
			{
				return;
			}
			LocalServerMessageConnector connector = new LocalServerMessageConnector("::1", ((IPEndPoint)server.LocalEndpoint).Port, new MessageListenerController());
			try
			{
				connector.start();
				// A listening socket that polls readable has a connection waiting, so AcceptSocket
				// does not block.
				Assert.True(server.Server.Poll(5000000, SelectMode.SelectRead));
				using (Socket peer = server.AcceptSocket())
				{
					peer.ReceiveTimeout = 5000;
					Assert.Equal("SMSG", Encoding.ASCII.GetString(new BinaryReader(new NetworkStream(peer)).ReadBytes(4)));
				}
			}
			finally
			{
				connector.stopConnection();
				server.Stop();
			}
		}

		[Fact]
		public void BirdPositionWithoutAGameIsAnsweredOnTheLink()
		{
			Wire wire = new Wire();
			// WX gets a bird-position request holding a string and two floats. With no game
			// running, it answers on the same wire, and the asserts check that answer's id and
			// first string.
			new WX().K(new MessageBytes(XOB.A(23503), Payload(w => { w.Write(XOB.A(23518)); w.Write(1f); w.Write(2f); })), wire);

			Assert.Equal(XOB.A(23543), wire.sent[0].getId());
			Assert.Equal(XOB.A(23554), wire.sent[0].copyReader().ReadString());
		}

		[Fact]
		public void FileLoadRegisterLoadsFilesOverMessages()
		{
			Wire wire = new Wire();
			FileLoadRegister register = new FileLoadRegister(null, wire, null);
			Loadable good = new Loadable();
			QH goodFile = register.R("good", good);
			List<string> goodEvents = Events((UD)goodFile);
			QH badFile = register.R("bad", new Loadable());
			List<string> badEvents = Events((UD)badFile);

			// Each W sends one request on the wire, so the two files give sent[0] and sent[1], and
			// the retry below is sent[2].
			goodFile.W();
			badFile.W();
			Assert.Equal(XOB.A(3973), wire.sent[0].getId());
			Assert.Equal("good" + XOB.A(3407), wire.sent[0].copyReader().ReadString());

			// Answers arrive on the socket thread and are handled in Z, on the caller's thread.
			register.K(new MessageBytes(FileLoadRegister.FILE_LOADER_ANSWER, Payload(w => { w.Write("good" + XOB.A(3407)); w.Write(true); w.Write(3); w.Write(new byte[] { 1, 2, 3 }); })), wire);
			register.K(new MessageBytes(FileLoadRegister.FILE_LOADER_ANSWER, Payload(w => { w.Write("bad" + XOB.A(3407)); w.Write(false); w.Write("missing"); })), wire);
			// K only queues the answer; nothing reaches the Loadable or the events until Z.
			Assert.Null(good.data);
			register.Z();

			Assert.Equal(new byte[] { 1, 2, 3 }, good.data);
			Assert.Equal(new[] { "loaded" }, goodEvents);
			Assert.Equal(new[] { "failed" }, badEvents);

			// A file that failed is asked for again when it is requested again.
			Loadable retried = new Loadable();
			// Registering "bad" again after it failed sends a new request, so a failed load is not
			// kept.
			QH retryFile = register.R("bad", retried);
			List<string> retryEvents = Events((UD)retryFile);
			retryFile.W();
			Assert.Equal("bad" + XOB.A(3407), wire.sent[2].copyReader().ReadString());
			register.K(new MessageBytes(FileLoadRegister.FILE_LOADER_ANSWER, Payload(w => { w.Write("bad" + XOB.A(3407)); w.Write(true); w.Write(1); w.Write(new byte[] { 4 }); })), wire);
			register.Z();
			Assert.Equal(new byte[] { 4 }, retried.data);
			Assert.Equal(new[] { "loaded" }, retryEvents);
		}

		[Fact]
		public void LocalFolderLoaderReadsPresentFilesAndReportsMissingOnes()
		{
			string folder = Path.Combine(Path.GetTempPath(), "folder-" + Guid.NewGuid());
			Directory.CreateDirectory(folder);
			// The file sits at folder + XOB.A(3489) + name + XOB.A(3407), the path the loader is
			// expected to build for "present".
			File.WriteAllBytes(folder + XOB.A(3489) + "present" + XOB.A(3407), new byte[] { 7, 8 });
			LocalFolderFileLoader loader = new LocalFolderFileLoader(null, folder, null);

			Loadable present = new Loadable();
			QH presentFile = loader.R("present", present);
			List<string> presentEvents = Events((UD)presentFile);
			presentFile.W();
			Loadable missing = new Loadable();
			QH missingFile = loader.R("missing", missing);
			List<string> missingEvents = Events((UD)missingFile);
			missingFile.W();

			// No pump call comes between W and these asserts, so this loader reads the file and
			// fires its events within W.
			Assert.Equal(new byte[] { 7, 8 }, present.data);
			Assert.Equal(new[] { "loaded" }, presentEvents);
			Assert.Null(missing.data);
			Assert.Equal(new[] { "failed" }, missingEvents);
		}

		/// <summary>
		/// Plays both roles for the watcher; getState ignores the target and returns whatever the
		/// test last set.
		/// </summary>
		private sealed class Source : IStateSource, IStateTarget
		{
			public ObservedState state;

			public ObservedState getState(IStateTarget target)
			{
				return state;
			}
		}

		[Fact]
		public void StateChangeWatcherReportsEachChangeOnce()
		{
			Source source = new Source();
			StateChangeWatcher watcher = new StateChangeWatcher(source, source);

			// Before any set, the state is the enum's default, and the first check reports
			// Unchanged. Each later change is reported once, then Unchanged until the next one.
			Assert.Equal(StateChangeWatcher.Change.Unchanged, watcher.check());
			source.state = ObservedState.Active;
			Assert.Equal(StateChangeWatcher.Change.Activated, watcher.check());
			Assert.Equal(StateChangeWatcher.Change.Unchanged, watcher.check());
			source.state = ObservedState.Inactive;
			Assert.Equal(StateChangeWatcher.Change.Changed, watcher.check());
		}

		[Fact]
		public void NetworkLogAppenderSendsEachEntry()
		{
			Wire wire = new Wire();
			new NetworkLogAppender(wire).append(new LogEntry(commons.logging.LogLevel.WARN, 42, "Logger", "text"));

			Assert.Equal(XOB.A(4389), wire.sent[0].getId());
			BinaryReader reader = wire.sent[0].copyReader();
			// The 42 given to LogEntry comes back as an Int64, ahead of the level name, the logger
			// and the text.
			Assert.Equal(42, reader.ReadInt64());
			Assert.Equal("WARN", reader.ReadString());
			Assert.Equal("Logger", reader.ReadString());
			Assert.Equal("text", reader.ReadString());
		}
	}
}
