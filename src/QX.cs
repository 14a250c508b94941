/*
 * Requests every listed file through LJB.ZI and stores each reply, then ends loading once all have
 * answered or a deadline passes. O counts the requests in pending and attaches a PX to each one;
 * every reply, success or failure, lowers the count by one. When pending reaches 0, Z stores a new
 * expiration date (now plus KX.apn) and calls ID. If the deadline passes first, Z calls ID without
 * storing a date, so the next check asks again.
 */
namespace A {
	using System;
	using System.Collections.Generic;
	
	internal sealed class QX : KE, MX {
		
		private NX loader;
		
		private int pending;
		
		private DateTime deadline;
		
		private TimeSpan timeout;
		
		public QX(NX loader, bool downloaded) {
			this.loader = loader;
			// The timeout is 15 seconds when IX fetched files earlier in this run, and 5 seconds
			// otherwise.
			int seconds = !downloaded ? 5 : 15;
			this.timeout = new TimeSpan(0, 0, seconds);
		}
		
		public void Z() {
			// pending starts at 0, but LX.RC calls O as soon as it installs this step, so Z always
			// sees the request count set by O.
			if (this.pending == 0) {
				this.StoreExpiration();
				this.loader.ID();
			}
			else if (DateTime.Now > this.deadline) {
				this.loader.ID();
			}
		}
		
		private void StoreExpiration() {
			ZG storage = UG.A<ZG>();
			OX expiration = new OX(storage);
			expiration.A(DateTime.Now.Add(KX.apn));
		}
		
		public void O() {
			LJB client = UG.A<LJB>();
			List<JX> files = this.loader.JD();
			this.pending = files.Count;
			this.deadline = DateTime.Now.Add(this.timeout);
			foreach (JX file in files) {
				FF request = new FF(XOB.A(23329));
				request.VJ(XOB.A(23362), file.apj);
				client.ZI(request, new QX.PX(this, file));
			}
		}
		
		private void OnFailed(string message) {
			gq.C(XOB.A(23369) + message);
			this.pending--;
		}
		
		private void OnReceived(JX file, object data) {
			ZG storage = UG.A<ZG>();
			byte[] bytes = this.Serialize(data);
			file.A(bytes, storage);
			this.pending--;
		}
		
		private byte[] Serialize(object data) {
			Q serializer = new Q();
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			serializer.A().A(data, new System.IO.BinaryWriter(stream));
			return stream.ToArray();
		}
		
		private sealed class PX : MJB {
			
			private QX owner;
			
			private JX file;
			
			public PX(QX owner, JX file) {
				this.owner = owner;
				this.file = file;
			}
			
			public void LD(int w, string x) {
				this.owner.OnFailed(x);
			}
			
			public void MD(string w) {
				this.owner.OnFailed(w);
			}
			
			/// <summary>
			/// If decoding to apk or storing the bytes throws, the error goes to MD instead, so
			/// pending still drops by exactly one for this file.
			/// </summary>
			public void FB(FJB w) {
				try {
					object data = w.A(this.file.apk);
					this.owner.OnReceived(this.file, data);
				}
				catch (Exception) {
					this.MD(XOB.A(23438) + this.file.apj + XOB.A(6461));
				}
			}
		}
	}
}
