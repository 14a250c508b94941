/*
 * Produces a turn value from a DE source and reports whether that source's attitude has changed.
 * DE maps the reading r of source.B().A to 2r - 1 (0 gives -1, 0.5 gives 0, 1 gives 1). It passes
 * that to RE.N with bounds -1 and 1, then multiplies by 1.5707964, sensibility and TurnScale.
 */
namespace A
{
    public sealed class BZ : ZY
    {
        private const float TurnScale = 1.25f;

        private DE source;

        private ZE lastAttitude;

        private float sensibilityValue;

        public BZ(DE source)
        {
            this.source = source;
            this.lastAttitude = this.source.A();
            this.sensibility = 1f;
        }

        public float DE()
        {
            float compassDif = RE.N(-1f, 1f, this.source.B().A * 2f - 1f);

            // With compassDif 1 and sensibility 1, the result is 1.5707964 × 1.25 ≈ 1.963.
            float radians_final = 1.5707964f * compassDif * this.sensibility;

            return radians_final * BZ.TurnScale;
        }

        public bool EE()
        {
            return true;
        }

        public bool FE()
        {
            // Each call replaces the stored attitude with a fresh one. The result therefore
            // compares against the previous FE call, and a second call with no change in between
            // returns false.
            ZE btmCurrAttitude = this.lastAttitude;
            this.lastAttitude = this.source.A();

            return btmCurrAttitude.A != this.lastAttitude.A || btmCurrAttitude.B != this.lastAttitude.B;
        }

        public float sensibility
        {
            get
            {
                return this.sensibilityValue;
            }
            set
            {
                this.sensibilityValue = value;
            }
        }

        public void GE()
        {
        }

        public void YB()
        {
        }
    }
}
