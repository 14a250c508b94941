/*
 * Drives the overlay shown while YW swaps states. A registers the target whose CD performs the
 * swap; YW does this in its constructor. B picks a fade pattern from a UX value, and C advances it
 * once per frame. In the Switching phase C calls the target's CD. Phases run Hidden, Appearing,
 * Switching, Disappearing, Hidden. Visible is the resting phase when there is no fade-out, and it
 * holds alpha 1 until the next B.
 */
namespace A {
	using System;
	using System.Collections.Generic;
	
	internal sealed class SX : VX {
		
		private const float FadeDuration = 0.3f;
		
		/// <summary>
		/// Together these sets give the pattern for each UX value: A fades in and out, B fades out
		/// only, C fades in only, and a value in neither set, such as D, switches without any fade.
		/// </summary>
		private static readonly HashSet<UX> fadeOutTransitions = new HashSet<UX> {
			UX.B,
			UX.A
		};
		
		private static readonly HashSet<UX> fadeInTransitions = new HashSet<UX> {
			UX.C,
			UX.A
		};
		
		private TX target;
		
		private DN screen;
		
		private SX.Phase phase;
		
		private UX transition;
		
		/// <summary>
		/// Lets Switch notice that CD led to another call to B. In that case the phase chosen by
		/// that B call is kept.
		/// </summary>
		private bool requested;
		
		private float elapsed;
		
		public SX(NK w) {
			this.screen = DN.VJ(w, RI.PI.B);
			this.screen.VJ(90f);
		}
		
		public void A(TX w) {
			this.target = w;
		}
		
		public void B(UX w, bool x) {
			this.screen.VJ().main.loadingText.enabled = x;
			this.requested = true;
			bool fadeIn = fadeInTransitions.Contains(w);
			if (!fadeIn) {
				this.transition = w;
				this.phase = SX.Phase.Switching;
			}
			else {
				this.transition = w;
				this.elapsed = 0f;
				this.phase = SX.Phase.Appearing;
			}
		}
		
		public void C(BI w) {
			if (this.phase == SX.Phase.Hidden) {
				return;
			}
			// Example with a delta of 0.2 from the start of Appearing: the first frame draws alpha
			// 0.67. On the second, elapsed 0.4 exceeds 0.3, so the phase becomes Switching and
			// alpha 1 is drawn. On the third, Switch runs CD.
			float delta = w.D();
			this.elapsed += delta;
			this.UpdatePhase();
			if (this.phase == SX.Phase.Hidden) {
				return;
			}
			this.UpdateAlpha();
			this.screen.VC(delta);
		}
		
		private void UpdateAlpha() {
			float alpha;
			if (this.phase == SX.Phase.Appearing) {
				alpha = this.elapsed / FadeDuration;
			}
			else if (this.phase == SX.Phase.Disappearing) {
				// Disappearing moves to Hidden as soon as elapsed exceeds FadeDuration, and C
				// returns before this point, so alpha never goes below 0.
				alpha = 1f - this.elapsed / FadeDuration;
			}
			else {
				alpha = 1f;
			}
			this.screen.VJ().A(alpha);
		}
		
		private void UpdatePhase() {
			if (this.phase == SX.Phase.Switching) {
				this.Switch();
			}
			else if (this.phase == SX.Phase.Appearing && this.elapsed > FadeDuration) {
				this.phase = SX.Phase.Switching;
			}
			else if (this.phase == SX.Phase.Disappearing && this.elapsed > FadeDuration) {
				this.phase = SX.Phase.Hidden;
			}
		}
		
		private void Switch() {
			this.requested = false;
			this.target.CD();
			if (this.requested) {
				return;
			}
			bool fadeOut = fadeOutTransitions.Contains(this.transition);
			if (!fadeOut) {
				this.phase = SX.Phase.Visible;
			}
			else {
				this.elapsed = 0f;
				this.phase = SX.Phase.Disappearing;
			}
		}
		
		/// <summary>
		/// Hidden has value 0, so a new SX starts Hidden and C does nothing until B is called.
		/// </summary>
		private enum Phase {
			Hidden,
			Appearing,
			Switching,
			Disappearing,
			Visible
		}
	}
}
