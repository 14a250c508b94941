/*
 * Normal speed mode for XX, holding the current speed and a cooldown countdown. D ticks the
 * countdown and, once it has run out, raises the speed by SW.INSTANCE.anv and restarts the
 * countdown. E and F lower the speed by SW.INSTANCE.anw. ClampSpeed keeps every result between
 * SW.INSTANCE.anp and the maximum given.
 */
using System;

namespace A
{
    internal sealed class OY : YX
    {
        private ZX flight;

        private float speed;

        private float cooldown;

        private float remaining;

        public OY()
        {
        }

        public void A(ZX flight, float speed)
        {
            this.flight = flight;
            this.speed = speed;
        }

        public void B(float remaining, float cooldown)
        {
            this.remaining = remaining;
            this.SetCooldown(cooldown);
        }

        public float C()
        {
            return this.speed;
        }

        public float E(float maxSpeed)
        {
            float previous = this.speed;
            // The speed is lowered unconditionally, but the countdown restarts only if clamping
            // let the speed change. A speed already at the minimum leaves the countdown running.
            this.ClampSpeed(this.speed - SW.INSTANCE.anw, maxSpeed);
            if (this.speed != previous)
            {
                this.remaining = this.cooldown;
            }
            return this.speed;
        }

        public float F(float maxSpeed, float cooldown)
        {
            // The new cooldown is stored before the half check, so the elapsed time is measured
            // against it. With cooldown 4 and remaining 3, elapsed is 1, below 2, so the speed
            // drops. With remaining 1, elapsed is 3, so it does not drop.
            this.SetCooldown(cooldown);
            if (this.IsPastHalf(cooldown))
            {
                this.ClampSpeed(this.speed - SW.INSTANCE.anw, maxSpeed);
            }
            // The countdown restarts whether or not the speed dropped.
            this.remaining = this.cooldown;
            return this.speed;
        }

        private void ClampSpeed(float value, float maxSpeed)
        {
            // The minimum is applied before the maximum, so a maximum below the minimum wins.
            value = Math.Max(value, SW.INSTANCE.anp);
            value = Math.Min(value, maxSpeed);
            this.speed = value;
        }

        public float D(BI time, float maxSpeed)
        {
            this.J(time.D());
            // Speed rises only after the countdown has run out and while it is below the maximum
            // rounded to hundredths, where 9.996 rounds to 10.
            if (this.remaining <= 0f && this.speed < this.RoundSpeed(maxSpeed))
            {
                this.remaining = this.cooldown;
                this.ClampSpeed(this.speed + SW.INSTANCE.anv, maxSpeed);
            }
            return this.speed;
        }

        public void J(float elapsed)
        {
            // Counts down while positive and snaps to exactly 0 on the call after it reaches 0 or
            // below. A remainder of 0.1 ticked by 0.3 becomes -0.2, which D already treats as
            // expired, and 0 on the next call.
            if (this.remaining > 0f)
            {
                this.remaining -= elapsed;
            }
            else
            {
                this.remaining = 0f;
            }
        }

        private float RoundSpeed(float value)
        {
            return (float)(Math.Round(value * 100f) / 100d);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public float G()
        {
            return this.remaining;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public float H()
        {
            return this.cooldown;
        }

        public void I(float cooldown)
        {
            this.SetCooldown(cooldown);
            this.remaining = this.cooldown;
        }

        private void SetCooldown(float value)
        {
            this.cooldown = value;
        }

        private bool IsPastHalf(float cooldown)
        {
            return this.Elapsed() < cooldown / 2f;
        }

        private float Elapsed()
        {
            return this.cooldown - this.remaining;
        }
    }
}
