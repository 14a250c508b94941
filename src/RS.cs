/*
 * Builds the id-30 element with a BL from CM.FI() and no EJ or sub-elements. Its QK is anchored at
 * (1, 0) with offsets (-6, 10) and at (1, 0.5). Its only handler is keyed 7383, as in IS.
 */
using A;
using commons.ints;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class RS : OI
    {
        public RS()
        {
        }

        public RS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 30;
            this.name = XOB.A(19879);
            ((OI)this).enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.FI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            ((OI)this).bounds = new QK(this.elementVisual, new RK(1f, 0f, -6f, 10f), new RK(1f, 0.5f, 0f, 0f));
            this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }

        private AS.ZR Page()
        {
            return (AS.ZR)this.interfacePageContent;
        }

        public void VJ(object sender, LK e)
        {
            // Page() casts interfacePageContent to AS.ZR, so cct is reached only when the page is
            // that type; otherwise the cast throws InvalidCastException.
            this.Page().cct();
        }
    }
}
