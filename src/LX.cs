/*
 * Runs the file-loading steps as a small inner machine. RC makes a step current and calls its O
 * immediately, and Z forwards each update to that step. ID ends loading by moving the outer
 * machine to DX. A forced download, or QW.amt, starts at IX; otherwise HX first checks the
 * expiration date.
 */
namespace A {
	using System;
	using System.Collections.Generic;
	
	internal sealed class LX : MH, XW, NX {
		
		private YW machine;
		
		private VW context;
		
		private bool forceDownload;
		
		private MX step;
		
		private List<JX> files;
		
		private BG downloader;
		
		public LX(YW machine, VW context, bool forceDownload, List<JX> files) {
			this.machine = machine;
			this.context = context;
			this.forceDownload = forceDownload;
			this.files = files;
		}
		
		public void O() {
			if (this.forceDownload || QW.amt) {
				this.RC(new IX(this));
			}
			else {
				this.RC(new HX(this, false));
			}
		}
		
		public void RC(MX w) {
			this.step = w;
			this.step.O();
		}
		
		public void ID() {
			this.machine.RC(new DX(this.machine, this.context));
		}
		
		public List<JX> JD() {
			return this.files;
		}
		
		/// <summary>
		/// Fetched from the context on first use and reused for every later request.
		/// </summary>
		public BG KD() {
			if (this.downloader == null) {
				this.downloader = this.context.A().GC();
			}
			return this.downloader;
		}
		
		public void I() {
		}
		
		public void Z() {
			this.step.Z();
		}
		
		public WW BD() {
			return WW.B;
		}
		
		/// <summary>
		/// Runs the same expiration test as HX, but without HX's QW.amt check.
		/// </summary>
		public static bool VJ() {
			OX expiration = new OX(UG.A<ZG>());
			return DateTime.Now > expiration.A();
		}
	}
}
