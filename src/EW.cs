/*
 * Connects a text field's UI to a keyboard fetched from UG. Create builds the EW, attaches a DW
 * layout holding an FW panel tree, and calls YC; a click on GW calls BeginEditing, which gives the
 * keyboard a CW listener. The keyboard's calls on that CW lead back to SetValue, FinishEditing and
 * UpdateCaret, and FinishEditing hands the final text to the KBB set by SetCallback.
 */
using commons.ui.management;//--------------Input Managment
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
using commons.ui.input.keyboard;
using commons.ui.visual;
using commons.experimental.commons.ui.visual;

namespace A {
	public sealed class EW : RI { //TextFieldEditor Input Management
		private EW (NK inputContext, RI.PI inputType,II keyboardType) : base(inputContext, inputType, keyboardType) {
		}

		public static EW Create(NK inputContext, RI.PI inputType) {
			return EW.Create(inputContext, inputType,XL.E);
		}

		public static EW Create(NK inputContext, RI.PI inputType,II keyboardType) {
			EW editor = new EW(inputContext,inputType,keyboardType);
			// inputContext is cast to OK, so it must be an OK as well as an NK or the cast throws
			// InvalidCastException.
			editor.VJ((SI)DW.Create(editor,(OK)inputContext));
			editor.YC();
			return editor;
		}

		public static DW CreateLayout(RI input,OK screenSize) {
			return DW.Create(input,screenSize);
		}
		
		public DW GetLayout() {
			return (DW)base.mw;
		}

		public sealed class DW : SI { //TextFieldEditor UI Layout
			private bool editing;
			private string currentValue;
			private string placeholder;
			/// <summary>
			/// Set by SetCallback; BeginEditing and FinishEditing dereference it, so it must be set
			/// before the first click or they throw NullReferenceException.
			/// </summary>
			private KBB method;
			private FW _main;
            private DW(string s, long l) : base(s, l) {
				this.main = (FW)base.A();
			}

			public FW main {
				get {
					return this._main;
				}
				private set {
					this._main = value;
				}
			}

			public static DW Create(RI input,OK screenSize) {
				DW layout = new DW(XOB.A(14923),1333638168000);
				OI panel = new FW(layout);
				panel.UC(screenSize);
				layout.A(panel);
				return layout;
			}

			/// <summary>
			/// Hides the base A so that main follows the panel actually added; Create depends on
			/// this to fill main after the constructor.
			/// </summary>
			public void A(OI oi) {
				base.A(oi);
				this.main = (FW)oi;
			}
			public void SetCallback(KBB callback) {
				this.method = callback;
			}

			public void SetPlaceholder(string value) {
				this.placeholder = value;
				this.SetValue(this.currentValue);
			}

			public void SetValue(string value) {
				this.currentValue = value;
				string shown;
				// Example: when not editing, a null or empty value shows the placeholder; once
				// editing, an empty value is shown as is, so the placeholder disappears while
				// typing.
				if(this.editing || value != null && value.Length != 0) {
					shown = value;
				}else {
					shown = this.placeholder;
				}
				this.nk.A(XOB.A(21988), shown);
			}

			private void UpdateCaret(bool visible,int maximalSize) { 
				HW content = this.main.textFieldBG.content;
				IW caret = content.carret;
				if(visible) {
					caret.enabled = true;
					ZK textVisual = (ZK)content.text.elementVisual;
					string fontId = textVisual.DI;
					XJ measurer = commons.ui.visual.text.TextMeasurementFactory.VJ().A(fontId);
					// Measures currentValue with the text visual's font id, XJ and EB, limited by
					// maximalSize and the text bounds, then offsets the caret by the negated at
					// and au of the result.
					F size = measurer.VJ(this.currentValue,maximalSize,textVisual.XJ,textVisual.EB,new MI(default(F),content.text.bounds.B().mh));
					caret.bounds = new QK(caret.elementVisual,((QK)caret.bounds).sa,new RK(0,0,-size.at,-size.au));
				}else {
					caret.enabled = false;
				}
			}

			public void BeginEditing() {
				if(!this.editing) {
					this.editing = true;
					EE onEventListener = new CW(this);
					FE keyboard = UG.A<FE>();
					keyboard.CB(onEventListener,this.currentValue,this.placeholder,this.method.TE());
					this.SetValue(this.currentValue);
				}
			}

			public void EndEditing() {
				this.FinishEditing(this.currentValue);
			}

			public void FinishEditing(string value) {
				if(this.editing) {
					// Cleared first so that SetValue can fall back to the placeholder for empty
					// text, and so that a nested call during UE or DB returns at the guard.
					this.editing = false;
					this.currentValue = value;
					this.method.UE(this.currentValue);
					UG.A<FE>().DB();
					this.SetValue(this.currentValue);
				}
			}
			/// <summary>
			/// Adapts keyboard calls to the owning DW: A updates the live text, B ends editing with
			/// the final text, and C shows or hides the caret.
			/// </summary>
			private sealed class CW : EE {
                DW owner;
				public CW(DW owner) {
					this.owner = owner;
				}
				public void A(string content) {
					this.owner.SetValue(content);
				}
				public void B(string content) {
					this.owner.FinishEditing(content);
				}
				public void C(bool activationFlag,int maximalSize) {
					this.owner.UpdateCaret(activationFlag,maximalSize);
				}
			}
		}//TextFieldEditor UI Layout
	}//Input Managment
}
