/*
 * Loads three stored data files into shared objects, then waits for a service flag before moving
 * on to CX. O calls the PIB's VJ, then reads the catalog, settings and content entries from
 * storage in that order. Earlier AFB and OJB instances are passed to UG.B before the new ones are
 * passed to UG.A. O ends by calling KI on the JIB. Z runs on every update and moves the machine to
 * CX, with isInitialLoad true, once the PIB reports isServiceReady.
 */
namespace A {
	using System;
	using System.Collections.Generic;
	using System.IO;
	
	public sealed class DX : KE, MH, XW {
		
		private YW machine;
		
		private VW context;
		
		public DX(YW machine, VW context) {
			this.machine = machine;
			this.context = context;
		}
		
		private static JX catalogFile = new JX(XOB.A(22882), XOB.A(22891), typeof(THB));
		
		private static JX settingsFile = new JX(XOB.A(22910), XOB.A(22919), typeof(SW));
		
		private static JX contentFile = new JX(XOB.A(22962), XOB.A(22977), typeof(GHB));
		
		/// <summary>
		/// Lists the same three files in settings, catalog, content order. LX and its IX and QX
		/// steps walk this list in that order, while O loads the files in its own order.
		/// </summary>
		public static List<JX> aow = new List<JX>(new JX[] {
			DX.settingsFile,
			DX.catalogFile,
			DX.contentFile
		});
		
		public void O() {
			UG.A<PIB>().VJ();
			ZG storage = UG.A<ZG>();
			this.LoadCatalog(storage);
			this.LoadSettings(storage);
			this.LoadContent(storage);
			this.StartServices();
		}
		
		private void StartServices() {
			UG.A<JIB>().KI();
		}
		
		private void LoadSettings(ZG storage) {
			SW settings = this.Deserialize<SW>(DX.settingsFile, storage);
			SW.B(settings);
		}
		
		private void LoadContent(ZG storage) {
			gq.A(XOB.A(22734));
			GHB content = this.Deserialize<GHB>(DX.contentFile, storage);
			this.UnregisterContent();
			UG.A<OJB>(new NJB(content));
			gq.A(XOB.A(22765));
		}
		
		private void LoadCatalog(ZG storage) {
			gq.A(XOB.A(22794));
			THB catalog = this.Deserialize<THB>(DX.catalogFile, storage);
			catalog.B(4);
			this.UnregisterCatalog();
			UG.A<AFB>(new AFB(catalog));
			gq.A(XOB.A(22839));
		}
		
		/// <summary>
		/// Decodes a TData from the bytes stored for the file. If cdd returns null because the read
		/// failed, the MemoryStream constructor throws ArgumentNullException, and O stops at that
		/// file.
		/// </summary>
		private TData Deserialize<TData>(JX file, ZG storage) {
			byte[] data = file.cdd(storage);
			Q serializer = new Q();
			O reader = serializer.bzz();
			BinaryReader input = new BinaryReader(new MemoryStream(data));
			return reader.A<TData>(input);
		}
		
		/// <summary>
		/// Any exception from the lookup or the removal is ignored, and LoadCatalog registers the
		/// new AFB afterwards either way.
		/// </summary>
		private void UnregisterCatalog() {
			try {
				AFB catalog = UG.A<AFB>();
				UG.B<AFB>(catalog);
			}
			catch (Exception) {
			}
		}
		
		private void UnregisterContent() {
			try {
				OJB content = UG.A<OJB>();
				UG.B<OJB>(content);
			}
			catch (Exception) {
			}
		}
		
		public void I() {
		}
		
		/// <summary>
		/// Polled on every update. Until the flag turns true, DX stays current and none of the
		/// loading in O is repeated.
		/// </summary>
		public void Z() {
			if (UG.A<PIB>().isServiceReady) {
				this.machine.RC(new CX(this.machine, this.context, true));
			}
		}
		
		public WW BD() {
			return WW.B;
		}
	}
}
