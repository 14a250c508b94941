/*
 * Drives a scale on a ZH target from 0.2 up to 1. VJ builds a fresh UE tween and marks the fade
 * running. Each Z while running feeds the tween target.D() and writes the eased scale back through
 * target.B. Nothing here clears running after the tween ends, so XJ keeps reporting true until the
 * next restart.
 */
namespace A
{
    public sealed class LY : UD
    {
        private const float EndScale = 1f;

        private const float StartScale = 0.2f;

        private bool running;

        private float startValue;

        private UE tween;

        private ZH target;

        public LY(ZH target)
        {
            this.target = target;
        }

        public bool VJ()
        {
            // CanStart always returns true, so VJ always restarts and returns true.
            if (!this.CanStart())
            {
                return false;
            }
            this.Restart();
            this.running = true;
            return true;
        }

        public void Z()
        {
            if (this.running)
            {
                this.tween.A(this.target.D());
                this.Apply(this.tween.A());
            }
        }

        private void Restart()
        {
            this.startValue = LY.StartScale;
            if (this.tween != null)
            {
                // Stop clears running, and VJ sets it back to true straight after Restart.
                this.Stop();
            }
            this.tween = new UE(UE.TE.A, 0f, 1f, 1f);
        }

        private void Apply(float progress)
        {
            // Progress 0.5 gives 0.2 + 0.8 × 0.5 = 0.6. Progress 1 gives 1.
            float value = this.startValue + (1f - this.startValue) * progress;
            this.target.B(value);
        }

        private void Stop()
        {
            if (this.tween != null)
            {
                this.running = false;
                this.tween = null;
            }
        }

        private bool CanStart()
        {
            return true;
        }

        public bool XJ()
        {
            return this.running;
        }
    }
}
