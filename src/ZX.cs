/*
 * Flight state: position, speed, an angle clamped to ±0.8975979, and countdowns for protection and
 * boost. A(value, time) smooths input through a QY over SW.INSTANCE.any before clamping.
 * D(elapsed) moves the position and ticks both countdowns. D() and E() lock and unlock steering,
 * clearing the smoother each time, and angle writes are ignored while locked. A(x, y) resets
 * everything for a new run.
 */
namespace A
{
    public sealed class ZX
    {
        private const float DefaultBoostTime = 2f;

        private const float SpeedFactor = 1.25f;

        private const float MaxAngle = 0.8975979f;

        private QY smoother;

        private bool locked;

        private float protectionTime;

        private AY position;

        private float speed;

        private float angle;

        private float boostTime;

        private float initialSpeed;

        private bool boostActive;
        
        /// <summary>
        /// The 0.02 initializer is replaced by SW.INSTANCE.any in the constructor.
        /// </summary>
        private readonly float smoothingWindow = 0.02f;

        public ZX(AY position, float initialSpeed)
        {
            this.position = position;
            this.initialSpeed = initialSpeed;
            this.smoothingWindow = SW.INSTANCE.any;
            this.smoother = new QY(this.smoothingWindow, 0f);
        }

        public void A(float x, float y)
        {
            this.locked = false;
            // -1 marks protection and boost as inactive, since A() and cdl() test for values above
            // 0.
            this.protectionTime = -1f;
            this.position.A(x, y);
            this.speed = this.initialSpeed;
            this.angle = 0f;
            this.boostTime = -1f;
            this.smoother.cej();
            this.boostActive = false;
        }

        public void B()
        {
            this.A(SW.INSTANCE.anu);
        }

        public void A(float time)
        {
            // Protection can only be extended: with 0.5 remaining, A(0.3) keeps 0.5.
            if (time > this.protectionTime)
            {
                this.protectionTime = time;
            }
        }

        public bool A()
        {
            return this.protectionTime > 0f;
        }

        public void A(float value, BI time)
        {
            if (this.locked)
            {
                // A locked flight drops the input without feeding the smoother.
                return;
            }

            this.smoother.A(value, time);
            this.B(this.smoother.A());
        }

        public void B(float value)
        {
            if (this.locked)
            {
                return;
            }

            // An input of 1.2 gives 0.8975979, and -2 gives -0.8975979.
            if (value < -ZX.MaxAngle)
            {
                this.angle = -ZX.MaxAngle;
            }
            else if (value > ZX.MaxAngle)
            {
                this.angle = ZX.MaxAngle;
            }
            else
            {
                this.angle = value;
            }
        }

        public void C(float x, float y)
        {
            this.position.A(x, y);
        }

        public float cdm()
        {
            return this.angle;
        }

        public void D()
        {
            if (!this.locked)
            {
                this.smoother.cej();
                this.locked = true;
            }
        }

        public void E()
        {
            if (this.locked)
            {
                this.smoother.cej();
                this.locked = false;
            }
        }

        public AY cdn()
        {
            return this.position;
        }

        public void F()
        {
            this.boostActive = true;
            this.boostTime = SW.INSTANCE.anr;
        }

        public void G()
        {
            this.boostActive = false;
        }

        public void C(float value)
        {
            if (value > this.speed)
            {
                // Only a speed increase starts a boost countdown. It uses SW.INSTANCE.anr while
                // boostActive and 2 otherwise, and a decrease leaves any countdown running.
                this.boostTime = (!this.boostActive) ? 2f : SW.INSTANCE.anr;
            }
            this.speed = value;
        }

        public bool cdl()
        {
            return this.boostTime > 0f;
        }

        public void D(float elapsed)
        {
            // Moves the position by RE.B(angle) and RE.A(angle), each times speed × elapsed.
            this.position.B(RE.B(this.angle) * this.speed * elapsed, RE.A(this.angle) * this.speed * elapsed);

            // Protection counts down only while it is 0 or above, so the -1 set by A(x, y) stays
            // put. A countdown stops once it drops below 0: 0.1 ticked by 0.3 gives -0.2.
            if (this.protectionTime >= 0f)
            {
                this.protectionTime -= elapsed;
            }

            if (this.cdl())
            {
                this.boostTime -= elapsed;
            }
        }

        public void H()
        {
            // FY.YB calls this during teardown and then drops its own reference to the flight.
            this.smoother = null;
            this.position = null;
        }
    }
}
