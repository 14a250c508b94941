/*
 * No-op FZ state that reports 0 from HE. FY.YB installs it so that later Z and HE calls find a
 * state that does nothing.
 */
namespace A
{
    public sealed class CZ : FZ
    {
        public CZ()
        {
        }

        public float HE()
        {
            return 0f;
        }

        public void Z(BI time, ZY watcher)
        {
        }

        public void O()
        {
        }

        public void I()
        {
        }

        public void YB()
        {
        }
    }
}
