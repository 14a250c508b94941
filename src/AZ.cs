/*
 * Merges several ZY turn providers into one and forwards the value of the provider that is
 * current. The provider, its priority and the last value recorded from it sit in three parallel
 * lists with matching indexes. The first provider registered becomes current, so EE and FE need at
 * least one registration before they are called. Another provider takes over when its FE is true,
 * when it outranks the current one or the current one's FE is false, and when its value has moved
 * far enough from its recorded one.
 */
using System.Collections.Generic;

namespace A
{
    public sealed class AZ : KE, ZY
    {
        private ZY current;

        private float currentPriority;

        private IList<ZY> providers = new List<ZY>();

        private IList<float> priorities = new List<float>();

        private IList<float> lastValues = new List<float>();

        private float switchThreshold;

        public AZ()
        {
        }

        public float switchTurnAngleThreshold
        {
            get
            {
                return this.switchThreshold;
            }
            set
            {
                this.switchThreshold = value;
            }
        }

        public void VJ(ZY provider, float priority)
        {
            this.providers.Add(provider);
            this.priorities.Add(priority);
            // Seeds the comparison baseline with the value read at registration. After that it
            // changes only while this provider is current or at the moment it takes over.
            this.lastValues.Add(provider.DE());

            if (this.current == null)
            {
                this.current = provider;
                this.currentPriority = priority;
            }
        }

        public float DE()
        {
            float result = 0f;

            int count = this.providers.Count;
            // Providers are scanned in registration order, and a switch ends the scan, so later
            // providers are not read on that call. If the current provider comes before the one
            // that switches, its value is overwritten by the new one's. With no providers the
            // result is 0.
            for (int i = 0; i < count; i++)
            {
                ZY zy = this.providers[i];
                float angle = zy.DE();

                if (zy == this.current)
                {
                    this.lastValues[i] = angle;
                    result = angle;
                }
                else
                {
                    float priority = this.priorities[i];
                    float lastAngle = this.lastValues[i];

                    if (this.ShouldSwitch(zy, priority, lastAngle, angle))
                    {
                        gq.A(XOB.A(23733) + zy + XOB.A(23764));
                        this.current = zy;
                        this.currentPriority = priority;
                        this.lastValues[i] = angle;
                        result = angle;
                        break;
                    }
                }
            }

            return result;
        }

        public bool EE()
        {
            return this.current.EE();
        }

        public bool FE()
        {
            return this.current.FE();
        }

        public void GE()
        {
        }

        public void YB()
        {
        }

        private bool ShouldSwitch(ZY provider, float priority, float lastAngle, float angle)
        {
            // FE is called on the candidate and may also be called on the current provider. For
            // BZ, whose FE stores the latest attitude, these calls consume that reading.
            if (provider.FE())
            {
                bool higherPriority = priority > this.currentPriority;
                if (higherPriority || !this.current.FE())
                {
                    // The change since the recorded value goes through RE.K and is compared with
                    // switchTurnAngleThreshold, which stays 0 until it is set.
                    bool turned = RE.K(angle - lastAngle) >= this.switchTurnAngleThreshold;
                    return turned;
                }
            }

            return false;
        }
    }
}
