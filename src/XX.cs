/*
 * Speed controller for FY. It owns an OY normal mode and a CY boost mode that wraps it, and
 * delegates each speed step to whichever mode is active, bounded above by SBB.GF(). Every result
 * passes through SetSpeed, which rounds to hundredths and ignores changes of 0.01 or less. On a
 * real change it updates the record, pushes the speed into the flight, raises NY events and tells
 * FY's listeners. GE, which also runs on every settings change, restarts the normal mode from the
 * configured speed and cooldown.
 */
using System;

namespace A
{
    public sealed class XX : UD, WFB
    {
        private ZX flight;

        private float speed;

        private float speedRecord;

        private VBB settings;

        private SBB limits;

        private TBB extra;

        private FY game;

        private YX boostMode;

        private YX normalMode;

        private YX mode;

        public XX(FY game, ZX flight, VBB settings, SBB limits, TBB extra)
        {
            this.game = game;
            this.flight = flight;
            this.settings = settings;
            this.limits = limits;
            this.extra = extra;
            this.normalMode = new OY();
            this.boostMode = new CY((OY)this.normalMode);
            this.mode = this.normalMode;
            // Every settings change runs GE, which resets the mode, speed, cooldown and record.
            this.settings.VJ(new VBB.UBB(this.OnSettingsChanged));
            this.GE();
        }

        private void OnSettingsChanged(float value)
        {
            this.GE();
        }

        public void VJ()
        {
            this.mode = this.boostMode;
            // The boost mode takes the current speed as its base. The boosted value reaches
            // SetSpeed on the next Z, ZF or cdj call.
            this.mode.A(this.flight, this.speed);
        }

        public void WJ()
        {
            // Boost mode never changes OY's speed, so the next update falls back to the pre-boost
            // speed.
            this.mode = this.normalMode;
        }

        public void GE()
        {
            this.mode = this.normalMode;
            this.mode.A(this.flight, this.settings.VJ());
            this.mode.B(this.settings.WJ(), this.game.cdz());
            // The record restarts from SW.INSTANCE.ano, so the following speed set can raise a
            // record event.
            this.speedRecord = SW.INSTANCE.ano;
            this.ApplySpeed(this.settings.VJ());
            // Pushed again directly because SetSpeed skips the flight when the new speed is within
            // 0.01 of the old one.
            this.flight.C(this.speed);
        }

        public void WJ(float value)
        {
            value = Math.Max(value, SW.INSTANCE.anp);
            value = Math.Min(value, this.limits.GF());
            this.SetSpeed(value);
        }

        public void Z(BI time)
        {
            this.SetSpeed(this.mode.D(time, this.limits.GF()));
        }

        public void ZF()
        {
            this.SetSpeed(this.mode.E(this.limits.GF()));
        }
        
        public void cdj()
        {
            this.SetSpeed(this.mode.F(this.limits.GF(), this.game.cdz()));
        }

        public float cdh()
        {
            return this.mode.C();
        }

        public float cdi()
        {
            // Returns the normal mode's speed even during a boost, which is the speed the boost
            // started from.
            return this.normalMode.C();
        }

        private void SetSpeed(float value)
        {
            value = this.RoundSpeed(value);
            // delta is taken after rounding. From 5.00, a value of 5.237 becomes 5.24 with delta
            // 0.24 and is applied, while 5.004 becomes 5.00 and is ignored.
            float delta = value - this.speed;

            if (System.Math.Abs(this.speed - value) > 0.01)
            {
                this.speed = value;
                // The record is checked before the flight update and speed event, so a record NY
                // is raised before the speed NY.
                this.UpdateSpeedRecord();
                this.flight.C(this.speed);
                this.FD<NY>(new NY(XOB.A(23603), this.speed, delta));
                this.game.VJ(this.speed);
            }
        }

        private void ApplySpeed(float value)
        {
            if (this.mode != null)
            {
                this.SetSpeed(value);
            }
        }

        private void UpdateSpeedRecord()
        {
            // A speed above SBB.GF() never counts as a record, and delta is the gain over the old
            // record.
            if (this.speed > this.speedRecord && this.speed <= this.limits.GF())
            {
                float delta = this.speed - this.speedRecord;
                this.speedRecord = this.speed;
                this.FD<NY>(new NY(XOB.A(23628), this.speedRecord, delta));
            }
        }

        private float RoundSpeed(float value)
        {
            return (float)(System.Math.Round(value * 100f) / 100d);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public float XJ()
        {
            return this.mode.G();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public float YJ()
        {
            return this.mode.H();
        }

        public void ND(VFB notifier)
        {
            // Restarts the active mode's cooldown from the game's cdz value. In boost mode, CY
            // passes this on to the normal mode.
            this.mode.I(this.game.cdz());
        }
    }
}
