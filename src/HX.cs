/*
 * Checks whether stored files are due for a refresh. If the date from OX has passed and QW.amt is
 * off, the loader moves to QX; otherwise the loader finishes through ID.
 */
namespace A {
	using System;
	
	internal sealed class HX : MX {
		
		private NX loader;
		
		private bool downloaded;
		
		public HX(NX loader, bool downloaded) {
			this.loader = loader;
			this.downloaded = downloaded;
		}
		
		public void Z() {
			ZG storage = UG.A<ZG>();
			OX expiration = new OX(storage);
			bool expired = DateTime.Now > expiration.A();
			if (expired && !QW.amt) {
				this.loader.RC(new QX(this.loader, this.downloaded));
			}
			else {
				this.loader.ID();
			}
		}
		
		public void O() {
		}
	}
}
