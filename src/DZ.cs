/*
 * Countdown over BI frame times. A(time) subtracts time.D() and returns true once the remainder
 * reaches 0. With duration 2, the fourth 0.5 tick returns true. A() gives the elapsed time, which
 * can exceed the duration.
 */
namespace A
{
    public sealed class DZ
    {
        private float duration;

        private float remaining;

        public DZ(float duration)
        {
            this.duration = duration;
            this.remaining = duration;
        }

        public bool A(BI time)
        {
            this.remaining -= time.D();
            return this.remaining <= 0f;
        }

        public float A()
        {
            return this.duration - this.remaining;
        }
    }
}
