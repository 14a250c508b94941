/*
 * Converts between two scales by a factor of 20. A multiplies (1.5 gives 30) and B divides (30
 * gives 1.5). cee turns a value into an int through RE.H, and cef applies A before cee.
 */
namespace A
{
    public sealed class MY
    {
        private const float Scale = 20f;

        public MY()
        {
        }

        public float A(float value)
        {
            return value * 20f;
        }

        public float B(float value)
        {
            return value / 20f;
        }

        public int cee(float value)
        {
            return (int)RE.H(value);
        }

        public int cef(float value)
        {
            return this.cee(this.A(value));
        }
    }
}
