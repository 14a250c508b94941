/*
 * Connects a button's UI to input handling in the same way EW does for the text field. Create
 * builds the LW, attaches a KW layout holding an MW panel tree, and calls YC; KW stores the icon's
 * image and an Action that PW invokes on click.
 */
using commons.ui.management;//--------------------Input Managment
using System;
using commons.experimental.commons.ui.support;
using commons.experimental.commons.ui.visual;
using commons.input;
using commons.ui;
using commons.ui.scene;
using UnityEngine;
using AUnityConstants.ui.key_mapping;
using commons.ui.support;
using commons.ui.layout.bounds;
using commons.locale;
using commons.ui.commands;

namespace A {
	public sealed class LW : RI { //Button Input Management
		private LW (NK inputContext, RI.PI inputType,II keyboardType) : base(inputContext, inputType, keyboardType) {
		}

		public static LW Create(NK inputContext, RI.PI inputType) {
			return LW.Create(inputContext, inputType,XL.E);
		}

		public static LW Create(NK inputContext, RI.PI inputType,II keyboardType) {
			LW button = new LW(inputContext,inputType,keyboardType);
			// inputContext is cast to OK, so it must also be an OK or this throws
			// InvalidCastException.
			button.VJ((SI)KW.Create(button,(OK)inputContext));
			button.YC();
			return button;
		}

		public static KW CreateLayout(RI input,OK screenSize) {
			return KW.Create(input,screenSize);
		}
		
		public KW GetLayout() {
			return (KW)base.mw;
		}

		public sealed class KW : SI {//Button UI
			/// <summary>
			/// Set through SetCallback and invoked by PW.OnClick without a null check, so it must
			/// be set before the icon can be clicked.
			/// </summary>
			System.Action callback;
			MW _main;
            private KW(string s, long l) : base(s, l) {
				this.main = (MW)base.A();
			}

			public MW main {
				get {
					return this._main;
				}
				private set {
					this._main = value;
				}
			}

			public static KW Create(RI input,OK screenSize) {
				KW layout = new KW(XOB.A(20256),1333638168000);
				OI panel = new MW(layout);
				panel.UC(screenSize);
				layout.A(panel);
				return layout;
			}

			public void A(OI oi) {
				base.A(oi);
				this.main = (MW)oi;
			}

			/// <summary>
			/// Casts the PW icon's visual to BL, which is what PW.UC creates, and passes
			/// nl.ng.B(content) to its VJ.
			/// </summary>
			public void SetIcon(string content) {
				((BL)this.main.upgradeButton.icon.elementVisual).VJ(nl.ng.B(content));
			}

			public void SetCallback(System.Action callback) {
				this.callback = callback;
			}
			public System.Action GetCallback() {
				return this.callback;
			}
		}//Button UI
	}//Button Input Management
}
