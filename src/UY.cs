/*
 * Samples a straight path between two AY points. left and right are the ends ordered by raw x. The
 * sample count is (int)(d / step) + 1, where d is what RE.G returns for the squared distance.
 * A(index) interpolates from start toward end at t = index / count, so the samples never reach
 * end. For d 10 and step 3, count is 4, and the samples sit at t 0, 0.25, 0.5 and 0.75.
 */
namespace A
{
    public sealed class UY
    {
        private AY start;

        private AY end;

        private float step;

        private AY left;

        private AY right;

        private int count;

        public UY(AY start, AY end, float step)
        {
            this.start = start;
            this.end = end;
            this.step = step;
            if (this.start.A() <= this.end.A())
            {
                this.left = this.start;
                this.right = this.end;
            }
            else
            {
                this.left = this.end;
                this.right = this.start;
            }
            this.count = this.CountSteps(this.end, this.start, this.step);
        }

        public AY A()
        {
            return this.left;
        }

        public AY B()
        {
            return this.right;
        }

        public int cek()
        {
            return this.count;
        }

        public float cel()
        {
            return this.step;
        }

        public AY A(int index)
        {
            return AY.A((float)index / (float)this.count, this.start, this.end);
        }

        private int CountSteps(AY from, AY to, float step)
        {
            float dx = from.A() - to.A();
            float dy = from.B() - to.B();
            float length = RE.G(dx * dx + dy * dy);
            return (int)(length / step) + 1;
        }
    }
}
