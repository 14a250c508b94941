/*
 * Keeps a client connection to a host and port as a small state machine.
 * LocalServerMessageConnector holds the current INetworkStatus, and switchNetStatus replaces it
 * and calls activate on the new state. ConnectingNetStatus waits for start, which moves to
 * StartConnectionThread; that state connects on a new thread and then moves to DataSendThread on
 * success or back to ConnectingNetStatus on failure. DataSendThread loops on its own thread while
 * the socket is connected: it hands framed incoming messages to the message controller, sends
 * queued outgoing ones, and sends a keep-alive at least a minute after the last one. A send error
 * or a mid-frame read error closes the socket and returns to ConnectingNetStatus, which does not
 * reconnect until start is called again.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;

using commons.logging;

namespace com.cosmos.mmpsys {

	public sealed class SessionSanta : KE {
		/// <summary>
		/// Milliseconds, compared against differences of Environment.TickCount.
		/// </summary>
		private const int keepAliveTime = 60000;
		private const string keepAliveMsgId = "keepAlive";

		/// <summary>
		/// Starts at 0, so the first check sends at once once TickCount is past 60000; for example,
		/// at 500000 the difference is 500000 − 0, which exceeds 60000.
		/// </summary>
		private int lastActiveTime;

		internal SessionSanta () {
			gq.A(XOB.A(3156));
		}
		
		/// <summary>
		/// Only the time of the last keep-alive counts; other traffic does not reset it. The int
		/// subtraction wraps along with TickCount, so the difference stays correct across the wrap.
		/// </summary>
		internal void checkKeepAlive (RC messageConnector) {
			int time = Environment.TickCount;
			if (time - lastActiveTime > keepAliveTime) {
				MessageChainHead keepAliveMsg = messageConnector.M(XOB.A(3137));
				keepAliveMsg.send();
				lastActiveTime = time;
			}
		}
	}

	/// <summary>
	/// Connected state: owns the socket and its reader and runs one background loop started by
	/// activate.
	/// </summary>
	internal sealed class DataSendThread : KE, INetworkStatus {
		
		private LocalServerMessageConnector messageConnectorImpl;
		private System.Net.Sockets.Socket socket;
		private System.Net.Sockets.NetworkStream networkStream;
		private BinaryReader binReader;
		
		private SessionSanta sessionSanta = new SessionSanta();
		
		internal DataSendThread(LocalServerMessageConnector messageConnectorImpl, Socket socket, NetworkStream networkStream, BinaryReader binReader) {
			this.messageConnectorImpl = messageConnectorImpl;
			this.socket = socket;
			this.networkStream = networkStream;
			this.binReader = binReader;
		}
		
		/// <summary>
		/// Four-byte marker at the start of every frame in both directions; readMessage checks it
		/// and sendMessageBytes writes it.
		/// </summary>
		static readonly byte[] RECEIVE_HEADER = new byte[] { 83, 77, 83, 71 };
		
		public void activate () {
			System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(loop));
			thread.Start();
		}

		/// <summary>
		/// Already connected, so there is nothing to start.
		/// </summary>
		public void start () {
		}
		
		/// <summary>
		/// Each pass does one thing, in this priority: read one frame if bytes are waiting,
		/// otherwise send one queued message, otherwise sleep 100 ms. The loop ends once the socket
		/// is closed.
		/// </summary>
		public void loop() {
			while (socket.Connected) {
				if (networkStream.DataAvailable) {
					try {
						readMessage();
					} catch (Exception) { // closed in mid-frame: disconnect as a failed send does
						stopConnection();
					}
				} else if (messageConnectorImpl.sendQueue.Count > 0) {
					sendMessage();
				} else {
					System.Threading.Thread.Sleep(100);
				}
				sessionSanta.checkKeepAlive(messageConnectorImpl); // keep alive
			}
		}

		/// <summary>
		/// Dequeues under the lock that N also takes, then sends outside the lock so producers are
		/// not blocked during socket I/O.
		/// </summary>
		private void sendMessage() {
			MessageBytes messageBytes;
			System.Collections.Generic.Queue<MessageBytes> sendMessageBytesQueue = this.messageConnectorImpl.sendQueue;
			lock (sendMessageBytesQueue) {
				messageBytes = this.messageConnectorImpl.sendQueue.Dequeue();
			}
			sendMessageBytes(messageBytes);
		}

		/// <summary>
		/// Frame layout: header, message id string, Int32 payload length, payload. A header byte
		/// that does not match is logged and the method returns after consuming it, so the next
		/// pass starts matching again from the following byte.
		/// </summary>
		private void readMessage() {
			// read header
			int i;
			for (i = 0; i < RECEIVE_HEADER.Length; i++) {
				byte b = binReader.ReadByte();
				if (b != RECEIVE_HEADER[i]) {
					gq.A(XOB.A(3187) + (char)b);
					return;
				}
			}

			string messageId = binReader.ReadString();
			int bytesAmount = binReader.ReadInt32();
			// A negative length drops the frame after its length field.
			if (bytesAmount < 0) {
				gq.A("Invalid message length: " + bytesAmount);
				return;
			}
			byte[] bytes = readMessageBytes(bytesAmount);
			
			MessageBytes receiveMessage = new MessageBytes(messageId, bytes);

			// Controller exceptions are logged so that one bad message does not end the
			// connection; only read errors reach loop.
			try {
				this.messageConnectorImpl.messageController.L(receiveMessage, messageConnectorImpl);
			} catch (Exception ex) {
				gq.D(XOB.A(3262) + messageId, ex);
			}
		}
		/// <summary>
		/// Payloads of up to 8192 bytes are read with one ReadBytes call. Larger ones are read in
		/// chunks into a growing MemoryStream, so a large declared length allocates nothing before
		/// the data arrives; 20000 bytes takes reads of at most 8192, 8192 and 3616. If the stream
		/// ends early, only the bytes read so far are returned.
		/// </summary>
		private byte[] readMessageBytes(int bytesAmount) {
			const int chunkSize = 8192;
			if (bytesAmount <= chunkSize) {
				return binReader.ReadBytes(bytesAmount);
			}
			using (MemoryStream buffer = new MemoryStream()) {
				byte[] chunk = new byte[chunkSize];
				int remaining = bytesAmount;
				while (remaining > 0) {
					int read = binReader.Read(chunk, 0, Math.Min(chunk.Length, remaining));
					if (read <= 0) {
						break;
					}
					buffer.Write(chunk, 0, read);
					remaining -= read;
				}
				return buffer.ToArray();
			}
		}

		/// <summary>
		/// Header, id and length are built in a MemoryStream and sent in one Send, and the payload
		/// goes in a second Send. The explicit length is needed because GetBuffer can return more
		/// bytes than were written.
		/// </summary>
		private void sendMessageBytes(MessageBytes sendMessageBytes) {
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(memoryStream);
			binaryWriter.Write(RECEIVE_HEADER);
			binaryWriter.Write(sendMessageBytes.getId());
			binaryWriter.Write(sendMessageBytes.getBytes().Length);
			binaryWriter.Flush();
			
			try {
				socket.Send(memoryStream.GetBuffer(), (int) memoryStream.Length, System.Net.Sockets.SocketFlags.None);
				socket.Send(sendMessageBytes.getBytes());
			} catch (Exception) { // switch to connecting mode
				socket.Close();
				messageConnectorImpl.switchNetStatus(new ConnectingNetStatus(messageConnectorImpl));
			}
		}

		/// <summary>
		/// Closing the socket also ends loop, whose while test checks Connected.
		/// </summary>
		public void stopConnection() {
			socket.Close();
			messageConnectorImpl.switchNetStatus(new ConnectingNetStatus(messageConnectorImpl));
		}
	}

	/// <summary>
	/// Connecting state: resolves the host in the constructor and connects on a background thread.
	/// </summary>
	internal sealed class StartConnectionThread : INetworkStatus {
		private LocalServerMessageConnector targetConnector;
		
		private Socket socket;
		private IPEndPoint ipEndPoint;
		
		private bool stop;
		
		public StartConnectionThread(LocalServerMessageConnector targetConnector) {
			this.targetConnector = targetConnector;
			
			// Only the first resolved address is used, and the socket's address family follows it.
			IPAddress[] ipArray = System.Net.Dns.GetHostAddresses(targetConnector.host);
			this.ipEndPoint = new IPEndPoint(ipArray[0], targetConnector.port);
			this.socket = new Socket(this.ipEndPoint.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.IP);
		}

		public void activate() {
			System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(startConnection));
			thread.Start();
		}

		/// <summary>
		/// A connection attempt is already under way, so there is nothing to start.
		/// </summary>
		public void start () {
		}

		/// <summary>
		/// Switches back to ConnectingNetStatus at once. A Connect already under way is not
		/// interrupted, but startConnection closes the socket when Connect returns and stop is set.
		/// </summary>
		public void stopConnection() {
			this.stop = true;
			targetConnector.switchNetStatus(new ConnectingNetStatus(targetConnector));
		}

		private void startConnection() {
			try {
				socket.Connect(this.ipEndPoint);
			} catch (Exception) {
				socket.Close();
				targetConnector.switchNetStatus(new ConnectingNetStatus(targetConnector));
				return;
			}
			
			if (stop) {
				socket.Close();
				return;
			}

			// The stream and reader created here are handed to DataSendThread, which uses them for
			// all reads.
			System.Net.Sockets.NetworkStream networkStream = new System.Net.Sockets.NetworkStream(this.socket);
			System.IO.BinaryReader binReader = new System.IO.BinaryReader(networkStream);
			
			DataSendThread dataSendThread = new DataSendThread(targetConnector, socket, networkStream, binReader);
			targetConnector.switchNetStatus(dataSendThread);
		}
	}

	/// <summary>
	/// Idle state: activate and stopConnection do nothing, and start is the only way out.
	/// </summary>
	internal sealed class ConnectingNetStatus : INetworkStatus {
		private LocalServerMessageConnector targetConnector;
		
		public ConnectingNetStatus(LocalServerMessageConnector targetConnector) {
			this.targetConnector = targetConnector;
		}

		public void start() {
			this.targetConnector.switchNetStatus(new StartConnectionThread(targetConnector));
		}

		public void stopConnection() {
		}
		
		public void activate() {
		}
	}

	public sealed class LocalServerMessageConnector : KE, RC, SC {
		internal OC messageController;
		
		internal string host;
		internal int port;
			
		private INetworkStatus networkStatus;
		
		/// <summary>
		/// Shared between callers of N and DataSendThread; both sides lock on the queue itself when
		/// adding or removing.
		/// </summary>
		internal Queue<MessageBytes> sendQueue = new Queue<MessageBytes>();
			
		public LocalServerMessageConnector (string host, int port, OC messageController) {
			this.messageController = messageController;
			this.host = host;
			this.port = port;
			
			networkStatus = new ConnectingNetStatus(this);
		}

		public void start () {
			networkStatus.start();
		}

		/// <summary>
		/// A null message is logged as a warning and not queued. Queued messages wait until a
		/// DataSendThread is running.
		/// </summary>
		public void N (MessageBytes sendMessageBytes) {
			lock (sendQueue) {
				if (sendMessageBytes == null) {
					gq.C(XOB.A(3321));
					return;
				}
				sendQueue.Enqueue(sendMessageBytes);
			}
		}

		public MessageChainHead M (string messageId) {
			return new MessageChainHead(this, messageId);
		}

		public void stopConnection () {
			networkStatus.stopConnection();
		}

		/// <summary>
		/// The new state is stored before activate runs because the threads that activate starts
		/// call switchNetStatus again when they finish, so this method is entered from those
		/// background threads as well as from start.
		/// </summary>
		internal void switchNetStatus(INetworkStatus targetNetworkStatus) {
			gq.A(XOB.A(3358) + targetNetworkStatus.GetType());
			this.networkStatus = targetNetworkStatus;
			networkStatus.activate();
		}

		/// <summary>
		/// The new host takes effect only through a new StartConnectionThread, which resolves it in
		/// its constructor. The networkStatus field is read again after stopConnection has switched
		/// it to ConnectingNetStatus, so start then begins a fresh connection from any state.
		/// </summary>
		public void setHost (string host) {
			this.host = host;
			networkStatus.stopConnection();
			networkStatus.start();
		}
	}
}
