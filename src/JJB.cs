using System;
using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// The game server client: ZI sends a request through the transport (KF) and the reply reaches
	/// the listener on the main thread, in Z, which YG runs each frame: a reply body as FB with a
	/// QReply, a failure as LD. WJ sends a crash report.
	/// </summary>
	public sealed class JJB : LJB, WG
	{
		private const string CrashReportEvent = "crashReport";

		private const string CrashReportParameter = "report";

		private ZG storage;

		private GF transport;

		private string clientIdKey;

		/// <summary>
		/// Filled from the transport's worker threads, run in Z.
		/// </summary>
		private Queue<Action> replies = new Queue<Action>();

		public JJB(ZG storage, GF transport, string clientIdKey)
		{
			this.storage = storage;
			this.transport = transport;
			this.clientIdKey = clientIdKey;
		}

		public void ZI(FF request, MJB listener)
		{
			this.transport.A(request, new JJB.Reply(this, listener));
		}

		/// <summary>
		/// This client's id, made on first use and kept in storage under the key given at
		/// construction.
		/// </summary>
		public string AJ()
		{
			string id = this.storage.JC(this.clientIdKey);
			if (id == null)
			{
				id = Guid.NewGuid().ToString();
				this.storage.IC(this.clientIdKey, id);
			}
			return id;
		}

		/// <summary>
		/// Sends the report; nobody waits for the answer.
		/// </summary>
		public void WJ(string report)
		{
			FF request = new FF(CrashReportEvent);
			request.VJ(CrashReportParameter, report);
			this.transport.A(request, new JJB.Reply(this, null));
		}

		public void Z()
		{
			while (true)
			{
				Action reply;
				lock (this.replies)
				{
					if (this.replies.Count == 0)
					{
						return;
					}
					reply = this.replies.Dequeue();
				}
				reply();
			}
		}

		private void Post(Action reply)
		{
			lock (this.replies)
			{
				this.replies.Enqueue(reply);
			}
		}

		private sealed class Reply : HF
		{
			private JJB owner;

			private MJB listener;

			public Reply(JJB owner, MJB listener)
			{
				this.owner = owner;
				this.listener = listener;
			}

			public void EB(int code, string message)
			{
				if (this.listener != null)
				{
					this.owner.Post(delegate
					{
						this.listener.LD(code, message);
					});
				}
			}

			public void FB(byte[] data)
			{
				if (this.listener != null)
				{
					this.owner.Post(delegate
					{
						this.listener.FB(new QReply(data));
					});
				}
			}
		}
	}
}
