/*
 * Runs the top-level states. It starts with AX current and at once requests LX, so loading begins
 * through the first transition. RC enters a state directly only when nothing is current. Otherwise
 * it records the state as next and asks the VX for a transition, which later calls CD to leave the
 * old state, notify listeners and enter the new one. Only one change can be pending: RC calls made
 * while next is set are dropped.
 */
namespace A {
	using System;
	using System.Runtime.CompilerServices;
	
	public sealed class YW : KE, NH, OH<XW>, TX {
		
		private VW context;
		
		private XW current;
		
		private XW next;
		
		private VX transition;
		
		private BOB stateChanged;
		
		public YW(VW context, VX transition) {
			this.current = new AX(context);
			this.context = context;
			this.transition = transition;
			this.transition.A(this);
			this.RC(new LX(this, context, true, DX.aow));
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void PC(BOB handler) {
			this.stateChanged = (BOB)Delegate.Combine(this.stateChanged, handler);
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void QC(BOB handler) {
			this.stateChanged = (BOB)Delegate.Remove(this.stateChanged, handler);
		}
		
		public void RC(XW state) {
			gq.A(XOB.A(22425) + state.GetType().Name);
			if (this.next != null) {
				gq.C(XOB.A(22468));
				return;
			}
			if (this.current == null) {
				this.current = state;
				if (this.stateChanged != null) {
					this.stateChanged(null, state);
				}
				this.current.O();
			}
			else {
				this.next = state;
				UX kind;
				WW currentKind = this.current.BD();
				WW nextKind = this.next.BD();
				// Leaving a WW.A state picks UX.A when the next state is WW.A too, and UX.C
				// otherwise. Leaving any other kind picks UX.B for a WW.A target and UX.D
				// otherwise. For example, DX to CX (both WW.B) gives UX.D, which switches without
				// any fade.
				if (currentKind == WW.A) {
					kind = IsGameplay(nextKind) ? UX.A : UX.C;
				}
				else {
					kind = IsGameplay(nextKind) ? UX.B : UX.D;
				}
				// Loading text is enabled whenever either side is WW.B. For example, FX to EX
				// (WW.A to WW.B) shows it.
				bool showText = nextKind == WW.B || currentKind == WW.B;
				this.transition.B(kind, showText);
			}
		}
		
		private static bool IsGameplay(WW kind) {
			return kind == WW.A;
		}
		
		public XW SC() {
			return this.current;
		}
		
		public void Z() {
			this.current.Z();
			this.transition.C(this.context.aog);
		}
		
		/// <summary>
		/// next is cleared before O runs, because O often calls RC again (CX and EX do), and RC
		/// would drop that request while next is still set.
		/// </summary>
		public void CD() {
			this.current.I();
			if (this.stateChanged != null) {
				this.stateChanged(this.current, this.next);
			}
			this.current = this.next;
			this.next = null;
			this.current.O();
		}
	}
}
