/*
 * Turn provider built on an XD source. DE reads bi, bj and bk from source.B() and scales bj by
 * sensibility. It returns -RE.E of scaled bj divided by RE.G of the sum of squares, times 3, or 0
 * when that RE.G value is under 0.01. FE is always true and EE always false. Inside AZ it can
 * therefore take over whenever it outranks the current provider or the current one's FE is false,
 * provided the turn threshold is met.
 */
namespace A
{
    public sealed class YY : ZY
    {
        private const float TurnScale = 3f;

        private XD source;

        private float sensibilityValue;

        public YY(XD source)
        {
            this.source = source;
            this.sensibility = 1f;
        }

        public float DE()
        {
            G filteredAttitude = this.source.B();

            float value = filteredAttitude.bi;

            float cVal = filteredAttitude.bj * this.sensibility;

            float valToObserverPlane = filteredAttitude.bk;

            float valNorm = RE.G(value * value + cVal * cVal + valToObserverPlane * valToObserverPlane);

            if (valNorm < 0.01f)
            {
                return 0f;
            }

            return -RE.E(cVal / valNorm) * YY.TurnScale;
        }

        public bool EE()
        {
            return false;
        }

        public bool FE()
        {
            return true;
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
