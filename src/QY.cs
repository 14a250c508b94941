/*
 * Time-weighted moving average of recent values. A(value, time) appends a sample stamped with
 * time.E() and drops samples older than the window. A() returns the average, recomputing it only
 * after a change. Each value is weighted by how long it lasted until the next sample, so the
 * newest sample carries no weight until another one arrives.
 */
namespace A
{
    public sealed class QY
    {
        private sealed class Sample
        {
            public readonly float Time;
            public readonly float Value;

            public Sample(float time, float value)
            {
                this.Time = time;
                this.Value = value;
            }
        }

        private const int Capacity = 128;

        private float defaultValue;

        private float timeWindow;

        private float cachedValue;

        private bool dirty;

        private System.Collections.Generic.Queue<Sample> samples = new System.Collections.Generic.Queue<Sample>();

        public QY(float timeWindow, float defaultValue)
        {
            this.cej();
            this.timeWindow = timeWindow;
            this.defaultValue = defaultValue;
            this.cachedValue = defaultValue;
            this.dirty = false;
        }

        public void A(float value, BI time)
        {
            float now = time.E();

            // If 127 or more samples are queued, one is dropped before the new one is added, so
            // the queue never holds more than 127.
            if (this.samples.Count >= Capacity - 1)
            {
                this.samples.Dequeue();
            }

            while (this.samples.Count > 0)
            {
                Sample oldest = this.samples.Peek();
                // Age is measured from the new sample's time. A window of 0 removes every earlier
                // sample with a different time.
                if (now - oldest.Time > this.timeWindow)
                {
                    this.samples.Dequeue();
                }
                else
                {
                    break;
                }
            }

            this.samples.Enqueue(new Sample(now, value));
            this.dirty = true;
        }

        public float A()
        {
            if (this.dirty)
            {
                this.cachedValue = this.ComputeAverage();
                // This line is reached only when dirty is true, so it always clears the flag.
                this.dirty = !this.dirty;
            }
            return this.cachedValue;
        }

        private float ComputeAverage()
        {
            // A single sample has no duration to weight, so its value is returned directly.
            if (this.samples.Count == 1)
            {
                return this.samples.Peek().Value;
            }

            System.Collections.Generic.Queue<Sample>.Enumerator enumerator = this.samples.GetEnumerator();

            if (!enumerator.MoveNext())
            {
                return this.defaultValue;
            }

            float weightedSum = 0f;
            float totalTime = 0f;
            Sample previous = enumerator.Current;

            while (enumerator.MoveNext())
            {
                float duration = enumerator.Current.Time - previous.Time;
                weightedSum += duration * previous.Value;
                totalTime += duration;
                previous = enumerator.Current;
            }

            // Samples (0, 2), (1, 4) and (3, 9) give durations 1 and 2, so the average is (1×2 +
            // 2×4)/3 ≈ 3.33, and 9 has no weight yet. If every sample has the same time, totalTime
            // is 0 and the default is returned.
            return (!(totalTime > 0f)) ? this.defaultValue : (weightedSum / totalTime);
        }

        public bool cei()
        {
            return this.samples.Count == 0;
        }

        public void A(float value)
        {
            this.defaultValue = value;
            // Marks the cache dirty so that an empty or zero-duration queue reports the new
            // default on the next read.
            this.dirty = true;
        }

        public void cej()
        {
            this.samples.Clear();
            this.dirty = true;
        }
    }
}
