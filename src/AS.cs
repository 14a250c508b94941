/*
 * Builds a popup form and its page. The three-argument VJ creates the AS, builds a ZR page whose
 * single component is a BS, passes the page to the form's VJ and calls YC before returning it. ZR
 * keeps that BS as main, next to a DEB value that is set from outside through A(DEB). Clicks
 * routed from child elements end in cct, which runs C.
 */
using A;
using commons.geom;
using commons.game;
using commons.io;
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.layout;
using commons.ui.visual;
using UnityEngine;
namespace A {
    public sealed class AS : RI {
        private AS( NK w , RI.PI x ,II y ) : base( w, x, y ) {}
		public static AS VJ( NK w, RI.PI x )
					{
			// Passes XL.E as the third argument, so both factory overloads share one construction
			// path.
			return VJ( w , x , XL.E );
			}
		public static AS VJ(NK w ,RI.PI x ,II _ )
							{
			AS flash_popup090_form = new AS( w , x , _ );
			flash_popup090_form.VJ( ZR.A( flash_popup090_form , w ) );
			flash_popup090_form.YC();
			return flash_popup090_form;
			}
		public static ZR VJ( RI w, OK x )
					{
			return ZR.A( w , x );
			}
		public ZR VJ()
					{
			// The cast throws InvalidCastException unless mw holds a ZR.
			return (ZR)( mw );
			}
		public sealed class ZR : SI
							{
			/// <summary>
			/// C and D read _data through A(), so A(DEB) has to run before them or they see the
			/// field's default.
			/// </summary>
			private DEB _data; private BS _main;
			private ZR(string name,long startTime) : base(name,startTime) { main = (BS) base.A(); }
			public BS main {
				get {	return _main; }
				private set {	_main = value; }
			}
			public static ZR A(RI w ,OK x )
							{
				ZR flash_popup090_form_main = new ZR( XOB.A(16135) , 1342171630000L );
				OI component = new BS( flash_popup090_form_main );
				component.UC( x ); flash_popup090_form_main.A( component );
				return flash_popup090_form_main;
				}
			/// <summary>
			/// Declared new rather than override, so a call made through an SI-typed reference runs
			/// only base.A and leaves main unchanged. The cast throws InvalidCastException unless w
			/// is a BS.
			/// </summary>
			public new void A(OI w) {
				base.A(w);
				main = (BS)w;
			}
			public DEB A()
							{
				return this._data;
				}
			public void A(DEB w )
							{
				this._data = w;
				}
			public void cct() {
				this.C();
			}

			public void B() {
				this.main.inventoryPanel.inventoryTitle.WJ( this.main.inventoryPanel.inventoryTitle.appearance , null );
			}

			public void C()
							{
				// Passes the title's disappearance value and GH from the stored DEB, where B
				// passes appearance and null.
				this.main.inventoryPanel.inventoryTitle.WJ( this.main.inventoryPanel.inventoryTitle.disappearance , this.A().GH );
				}

			public void D() {
				AIB formatter = UG.A<AIB>();
				// Both formatted values come from the same AIB instance fetched once above.
				nk.A(XOB.A(18715), formatter.VJ(A().PH()));
				nk.A(XOB.A(18744), formatter.VJ(A().QH()));

				main.inventoryPanel.inventoryItemsList.itemsBg.VJ(A().NH());
				((CJ)(main.inventoryPanel.inventoryItemsList.itemsBg.itemsContainer.VJ())).ccc();
			}
		}
	}
}
