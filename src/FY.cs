using System;

namespace A
{
    public sealed class FY : UD
    {
        /// <summary>
        /// Protection time that ResetGame hands to ZX.A when the configured start point is not at y
        /// 0.
        /// </summary>
        private const float StartProtectionTime = 1.5f;

        /// <summary>
        /// HE and Z use this without a check, so VJ(FZ) or GE must set it first.
        /// </summary>
        private FZ state;

        private ZX flight;

        private HY world;

        private float timer;

        private VFB notifier;

        private readonly XX speed;

        private LY fade;

        /// <summary>
        /// Receive the OD to ZD broadcasts, while modeListeners only receive GD and HD when boost
        /// starts or ends. Both lists accept duplicates, so a listener added twice is called twice,
        /// and WJ removes one entry at a time.
        /// </summary>
        private System.Collections.Generic.List<DY> listeners;

        private System.Collections.Generic.List<BY> modeListeners;

        private SBB stats;

        private VBB settings;

        private TBB extra;

        /// <summary>
        /// XX's constructor reads flight, settings and stats (through cdz), so these must be
        /// assigned before XX is built. WX.FindGame later looks up FY instances through
        /// ZB.A&lt;FY&gt;().
        /// </summary>
        public FY(HY world, ZH fadeTarget, SBB stats, VBB settings, ZY input, VFB notifier, TBB extra)
        {
            this.listeners = new System.Collections.Generic.List<DY>();
            this.modeListeners = new System.Collections.Generic.List<BY>();
            this.notifier = notifier;
            this.settings = settings;
            this.stats = stats;
            this.extra = extra;
            float initialSpeed = this.settings.VJ();
            this.world = world;
            this.flight = new ZX(new AY(this.world.ars), initialSpeed);
            this.speed = new XX(this, this.flight, this.settings, this.stats, extra);
            this.notifier.VJ(this.speed);
            this.fade = new LY(fadeTarget);
            ZB.B(this);
        }

        public void VJ(DY listener)
        {
            this.listeners.Add(listener);
        }

        public void WJ(DY listener)
        {
            this.listeners.Remove(listener);
        }

        public void VJ(BY listener)
        {
            this.modeListeners.Add(listener);
        }

        public void WJ(BY listener)
        {
            this.modeListeners.Remove(listener);
        }

        /// <summary>
        /// newState must not be null, because O is called on it unconditionally.
        /// </summary>
        public void VJ(FZ newState)
        {
            if (this.state != null)
            {
                this.state.I();
            }
            this.state = newState;
            this.state.O();
        }

        public HY cdp()
        {
            return this.world;
        }

        public ZX cdq()
        {
            return this.flight;
        }

        public float HE()
        {
            return this.state.HE();
        }

        public LY cdr()
        {
            return this.fade;
        }

        private void ResetGame()
        {
            ZE start = this.settings.StartPoint();
            float startSpeed = this.settings.VJ();
            // A start point whose B is exactly 0 means the run starts at the field's horizontal
            // middle at y 0. Any other point is used as given.
            bool fromOrigin = (double)start.B == 0.0;
            if (fromOrigin)
            {
                // Width 200 gives a start at x 100, y 0. ZX.A(x, y) sets protection to -1, so this
                // start gets no protection.
                this.flight.A((float)this.world.ars.aru / 2f, 0f);
            }
            else
            {
                this.flight.A(start.A, start.B);
                this.flight.A(FY.StartProtectionTime);
            }
            this.state = new EZ(this);
            // The loop re-reads Count on every pass. A listener added during the broadcast is
            // called in the same round, and one removed shifts the list so that the next listener
            // is skipped for that round.
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].VD();
            }
            // Resets XX to normal mode at the configured speed. For a non-origin start, WJ then
            // clamps startSpeed between SW.INSTANCE.anp and SBB.GF().
            this.VJ().GE();
            if (!fromOrigin)
            {
                this.VJ().WJ(startSpeed);
            }
        }

        public void GE()
        {
            this.ResetGame();
        }

        public void Z(BI time, ZY input)
        {
            this.state.Z(time, input);
        }

        public void cds()
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].OD();
            }
        }

        public bool cdt()
        {
            return !(this.state is HZ);
        }

        public bool WJ()
        {
            return this.state is HZ;
        }

        public FZ SC()
        {
            return this.state;
        }

        public void BG()
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].WD();
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public XX VJ()
        {
            return this.speed;
        }

        public void YB()
        {
            this.flight.H();
            this.flight = null;
            this.world.A();
            this.world = null;
            this.listeners.Clear();
            this.VJ(new CZ());
        }

        public void DF(int value)
        {
            // The value is forwarded to SBB only while QW.ams is false; otherwise it is dropped,
            // and CF follows the same rule.
            if (!QW.ams)
            {
                this.stats.DF(value);
            }
        }

        public void CF(int value)
        {
            if (!QW.ams)
            {
                this.stats.CF(value);
            }
        }

        public WBB cdu()
        {
            return this.stats.EF();
        }

        public WBB cdy()
        {
            return this.stats.FF();
        }

        public TimeSpan cdv()
        {
            return this.stats.VE();
        }

        public float cdw()
        {
            return this.stats.WE();
        }

        public int cdx()
        {
            return this.stats.XE();
        }

        public int cdz()
        {
            return this.stats.YE();
        }

        public void cea()
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].PD();
            }
        }

        public void VJ(string value)
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].QD(value);
            }
        }

        public void XJ()
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].TD();
            }
        }

        public void YJ()
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].UD();
            }
        }

        /// <summary>
        /// XX.SetSpeed calls this after every accepted speed change, so RD sees each new rounded
        /// speed.
        /// </summary>
        public void VJ(float value)
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].RD(value);
            }
        }

        public void ZJ()
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].SD();
            }
        }

        public void AK()
        {
            gq.C(XOB.A(23694));
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].YD();
            }
        }

        /// <summary>
        /// Sends the same VD broadcast that ResetGame sends, but resets nothing.
        /// </summary>
        public void BK()
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].VD();
            }
        }
        
        public void CK()
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].XD();
            }
        }
        
        public void DK()
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].ZD();
            }
        }
    
        public void EK()
        {
            // XX switches to boost with the current speed as its base. The boosted value only
            // reaches the flight on XX's next update, and GD goes out before that.
            this.VJ().VJ();
            for (int i = 0; i < this.modeListeners.Count; i++)
            {
                this.modeListeners[i].GD();
            }
        }
    
        public void FK()
        {
            // XX returns to normal mode, which resumes from the speed it held before the boost,
            // and then HD is sent to mode listeners.
            this.VJ().WJ();
            for (int i = 0; i < this.modeListeners.Count; i++)
            {
                this.modeListeners[i].HD();
            }
        }
    }
}
