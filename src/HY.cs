/*
 * Pairs the field bounds with a KY index built from the placed items and their types. A(from, to,
 * radius, handler) forwards a swept hit query to that index. A() drops the index, so no query may
 * follow it.
 */
namespace A
{
    public sealed class HY
    {
        public readonly IY ars;

        private KY objects;

        public HY(IY bounds, JY[] items, TY[] types)
        {
            this.ars = bounds;
            this.objectList = new KY(items, types);
        }

        public KY objectList
        {
            get
            {
                return this.objects;
            }
            private set
            {
                this.objects = value;
            }
        }

        public void A(AY from, AY to, float radius, SY handler)
        {
            this.objectList.VJ(from, to, radius, handler);
        }

        public void A()
        {
            this.objectList = null;
        }
    }
}
