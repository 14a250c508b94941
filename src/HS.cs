/*
 * Holds the CJ that lists GS's BEB items. UC builds the CJ from one IS made by UC(node), together
 * with key 18943. VJ(List<BEB>) later stores the item list under that same key and returns a width
 * worked out from the CJ's template.
 */
using A;
using commons.ui;

namespace A
{
    public sealed class HS : OI
    {
        private IS inventoryItemField;

        public IS inventoryItem
        {
            get
            {
                return this.inventoryItemField;
            }
            private set
            {
                this.inventoryItemField = value;
            }
        }

        public HS()
        {
        }

        public HS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 7;
            this.name = XOB.A(18914);
            ((OI)this).enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            ((OI)this).bounds = new SK(new float[4]
            {
                0f,
                0f,
                1f,
                1f
            }, new float[4]
            {
                10f,
                0f,
                0f,
                0f
            });
            CJ layout = new CJ(new IS(this.interfacePageContent).UC(node), XOB.A(18943), DJ.B, 10);
            this.VJ((FJ)layout);
            layout.N(node);
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }

        public float VJ(System.Collections.Generic.List<BEB> items)
        {
            // This cast holds only after UC has installed the CJ, so VJ must not be called before
            // UC.
            CJ cj = (CJ)((OI)this).VJ();
            OI template = cj.N();
            FL fl = template.ZC();
            // The width grows linearly with the count. For example, 4 items with fl.A = 90 and
            // cj.op = 10 give 4 * 100 = 400, and an empty list gives 0.
            float width = (float)items.Count * (fl.A + cj.op);
            ((OI)this).VJ().A(XOB.A(18943), (object)items);
            return width;
        }
    }
}
