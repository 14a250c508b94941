/*
 * Creates a screen whose content page is an IQ holding one KQ tree. The VJ factory constructs the
 * screen privately, builds and installs the page, then calls YC. Its two-argument form passes XL.E
 * as the transition. IQ.A builds the root KQ with the layout and records it as main, and the
 * parameterless VJ casts mw back to IQ.
 */
using fenteren.com;
using commons.ui;

namespace A {
	public sealed class JQ : RI {
		
		private JQ(NK context, RI.PI handler, II transition): base(context, handler, transition) {
		}
		
	
		
		public static JQ VJ(NK context, RI.PI handler) {
			return VJ(context, handler, XL.E);
		}
		
		public static JQ VJ(NK context, RI.PI handler, II transition) {
			JQ screen = new JQ(context, handler, transition);
			screen.VJ(IQ.A(screen, context));
			screen.YC();
			return screen;
		}
		
		public static IQ VJ(RI owner, OK layout) {
			return JQ.IQ.A(owner, layout);
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		new public IQ VJ() {
			return (IQ)this.mw;
		}
	
		
		public sealed class IQ : SI {

			
			/// <summary>
			/// LQ calls YF on this field through its page cast. As a public field, it is null until
			/// assigned.
			/// </summary>
			public LCB ahr;
			
			
			private KQ mainElement;
			
			
			private IQ(string pageName, long timestamp): base(pageName, timestamp) {
				this.main = (KQ)A();
			}
			
			public KQ main {
				get  {
					return this.mainElement;
				}
				private set  {
					this.mainElement = value;
				}
			}
		
			
			public static IQ A(RI owner, OK layout) {
				IQ content = new IQ("Main", 1339599352000L);
				OI root = new KQ(content);
				root.UC(layout);
				content.A(root);
				return content;
			}
			
			/// <summary>
			/// The cast runs after base.A, so a non-KQ element reaches the base before the
			/// InvalidCastException is thrown.
			/// </summary>
			public void A(OI element) {
				base.A(element);
				this.main = (KQ)element;
			}
		}
	}
}
