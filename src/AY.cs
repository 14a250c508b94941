/*
 * Holds a field position as two coordinates and the IY bounds used to fold them. A and B return
 * the stored values, which A(x, y) sets and B(dx, dy) shifts without limit. C and D return the
 * same values wrapped by the bounds, so code that needs on-field positions reads those. cdo copies
 * the point, and the static A interpolates between two points.
 */
namespace A
{
    public sealed class AY
    {
        private M x;

        private M y;

        private IY bounds;

        public AY(IY bounds, float x, float y)
        {
            this.bounds = bounds;
            this.x = new N();
            this.y = new N();
            this.A(x, y);
        }

        public AY(IY bounds) : this(bounds, 0f, 0f)
        {
        }

        public float A()
        {
            return this.x.A();
        }

        public float B()
        {
            return this.y.A();
        }

        public float C()
        {
            return this.bounds.A(this.x.A());
        }

        public float D()
        {
            return this.bounds.B(this.y.A());
        }

        public void A(float x, float y)
        {
            this.x.B(x);
            this.y.B(y);
        }

        public void B(float dx, float dy)
        {
            this.x.B(this.x.A() + dx);
            this.y.B(this.y.A() + dy);
        }

        public override string ToString()
        {
            return string.Format(XOB.A(23665), this.x, this.y);
        }

        public AY cdo()
        {
            return new AY(this.bounds, this.x.A(), this.y.A());
        }

        public static AY A(float t, AY from, AY to)
        {
            // Interpolates the unwrapped values: t 0.5 from x 0 to x 10 gives 5. The result shares
            // from's bounds.
            return new AY(from.bounds, (to.x.A() - from.x.A()) * t + from.x.A(), (to.y.A() - from.y.A()) * t + from.y.A());
        }
    }
}
