/*
 * Drives the controller during active play, one Z call per update. Each update advances movement,
 * clears any collision lock set in the previous update, counts down invincibility, and, when
 * QW.amo is set, sweeps the collision check from the last position to the current one with this
 * object as the callback. AE handles each hit: lock markers stop or lock movement, other hits are
 * taken once per collider and lead to pickups, invincibility or the controller's hit sequence.
 * After the tick timer and a threshold test, the update ends by switching to a GZ or calling CK
 * when an end condition holds.
 */
using System;
namespace A
{
	public sealed class EZ : KE, SY, FZ
	{
		private FY controller;
		private AY previousPosition;
		private float lockDuration;
		private float invincibleTime;
		private bool collisionLocked;
		private float tickTimer;
		private JY lastCollider;
		private const float Scale = 0.006666667f;
		private const string CollisionEnter = "coll_enter";
		private const string CollisionEnterLock = "coll_enter_lock";
		public EZ(FY w)
		{
			TimeSpan x = new TimeSpan (0, 0, 2);
			this.lockDuration = (float)x.Ticks;
			// A negative value marks the timer as not yet started; the first UpdateTick loads the
			// interval.
			this.tickTimer = -1f;
			this.controller = w;
		}
		public void O ()
		{
		}
		public void I ()
		{
			// Ending invincibility before clearing references lets the controller finish it while
			// it is still set.
			bool flag = this.IsInvincible ();
			if (flag) 
			{
				this.EndInvincibility ();
			}
			this.YB ();
		}
		public void YB ()
		{
			this.controller = null;
			this.previousPosition = null;
		}
		public float HE ()
		{
			return this.controller.cdq ().cdn ().B ();
		}
		public void Z (BI w, ZY x)
		{
			ZX y = this.controller.cdq ();
			HY z = this.controller.cdp ();
			WBB @as = this.controller.cdy ();
			float bg = this.GetRatio (@as);
			y.D (w.D ());
			this.controller.VJ ().Z (w);
			float by = x.DE ();
			y.A (by, w);
			// A lock set by AE lasts until the next update, where it is released here before the
			// new sweep.
			bool flag = this.collisionLocked;
			if (flag) 
			{
				this.UnlockCollision (y);
			}
			bool flag2 = this.IsInvincible ();
			if (flag2) 
			{
				this.invincibleTime -= w.D ();
				bool flag3 = !this.IsInvincible ();
				if (flag3) 
				{
					this.EndInvincibility ();
				}
			}
			AY @do = y.cdn ();
			bool amo = QW.amo;
			// There is no sweep on the first update, as previousPosition is still null.
			if (amo && this.previousPosition != null) 
			{
				z.A (this.previousPosition, @do, this.controller.cdw () * 0.006666667f, this);
			}
			// The stored position is the start of the next update's sweep.
			this.previousPosition = @do.cdo ();
			this.UpdateTick (w);
			// Fires only when the ratio falls from its 1 cap to below it in this update, not on
			// every update below 1.
			bool flag5 = bg == 1f && this.GetRatio (@as) < 1f;
			if (flag5) 
			{
				this.controller.ZJ ();
			}
			// Reaching the row before z.ars.arv switches to GZ; the CK checks run only when that
			// row is not reached.
			bool flag6 = @do.B () >= z.ars.arv - 1;
			if (flag6) 
			{
				gq.A (XOB.A (23811));
				this.controller.VJ (new GZ (this.controller));
			}
			else
			{
				bool flag7 = @as.OF () == 0;
				if (flag7) 
				{
					gq.A (XOB.A (23864));
					this.controller.CK ();
				}
				else
				{
					bool flag8 = this.controller.cdu ().OF () == 0;
					if (flag8) 
					{
						gq.A (XOB.A (23899));
						this.controller.CK ();
					}
				}
			}
		}
		private void EndInvincibility ()
		{
			this.controller.FK ();
			this.controller.cdq ().G ();
		}
		private void UpdateTick (BI w)
		{
			TimeSpan x = this.controller.cdv ();
			float y = (float)x.TotalSeconds;
			// Interval changes in cdv() take effect only when the timer reloads.
			bool flag = this.tickTimer < 0f;
			if (flag) 
			{
				this.tickTimer = y;
			}
			else
			{
				this.tickTimer -= w.D ();
				bool flag2 = this.tickTimer <= 0f;
				if (flag2) 
				{
					// Adding the interval keeps any overshoot: with interval 2, a timer of 0.1 and
					// a step of 0.3 it goes to -0.2, then 1.8.
					this.tickTimer += y;
					this.controller.CF (1);
				}
			}
		}
		private float GetRatio (WBB w)
		{
			// The ratio is OF / NF scaled so 5% gives 1: OF 3 and NF 100 give 0.6, while OF 10
			// gives 2, capped to 1.
			float num = (float)w.OF () / w.NF () / 0.05f;
			bool flag = num > 1f;
			float result;
			if (flag) {
				result = 1f;
			} else {
				result = num;
			}
			return result;
		}
		private bool IsInvincible ()
		{
			return this.invincibleTime > 0f;
		}
		private void UnlockCollision (ZX w)
		{
			this.collisionLocked = false;
			w.E ();
			this.controller.YJ ();
		}
		private void LockCollision ()
		{
			this.collisionLocked = true;
			this.controller.XJ ();
		}
		private void StopAndLockCollision (ZX w)
		{
			// Zero speed is set before the lock, so this variant also halts motion.
			w.B (0f);
			w.D ();
			this.LockCollision ();
		}
		private void StartInvincibility ()
		{
			// EK runs only when invincibility starts, but a repeat resets the time to the full
			// length.
			bool flag = !this.IsInvincible ();
			if (flag) 
			{
				this.controller.EK ();
			}
			this.controller.cdq ().A (SW.INSTANCE.anr);
			this.controller.cdq ().F ();
			this.invincibleTime = SW.INSTANCE.anr;
		}
		public void AE (JY w, string x, string y)
		{
			ZX z = this.controller.cdq ();
			// Lock markers bypass the same-collider check, so they act on every report.
			bool flag = y.IndexOf (XOB.A (23938)) != -1;
			if (flag) 
			{
				gq.A (XOB.A (23959) + x + XOB.A (24028) + y + XOB.A (24051) + this.controller.HE ());
				bool flag2 = y.CompareTo (XOB.A (24060)) == 0;
				if (flag2) {
					this.StopAndLockCollision (z);
				} else {
					this.LockCollision ();
				}
			}
			else
			{
				// Other kinds are taken once in a row per collider, compared by reference, until a
				// different collider is hit.
				bool flag3 = object.ReferenceEquals (w, this.lastCollider);
				if (!flag3) 
				{
					this.lastCollider = w;
					gq.A (XOB.A (23959) + x + XOB.A (24028) + y + XOB.A (24051) + this.controller.HE ());
					bool flag4 = y == XOB.A (24091);
					if (flag4) 
					{
						// asc gates the pickup; clearing asc and asb makes a wrapped copy or a
						// later report do nothing.
						bool asc = w.asc;
						if (asc) 
						{
							w.asc = false;
							w.asb = false;
							this.controller.VJ (x);
						}
					}
					else
					{
						bool flag5 = y == XOB.A (24110);
						if (flag5) 
						{
							bool asc2 = w.asc;
							if (asc2) 
							{
								w.asc = false;
								w.asb = false;
								this.StartInvincibility ();
							}
						}
						else
						{
							// The hit sequence runs only while cdq().A() is false.
							bool flag6 = !this.controller.cdq ().A ();
							if (flag6) 
							{
								this.controller.cdr ().VJ ();
								this.controller.cdq ().B ();
								this.controller.DF (this.controller.cdx ());
								this.controller.VJ ().cdj ();
								this.controller.cea ();
							}
						}
					}
				}
			}
		}
	}
}
