/*
 * Builds the id-9 element that IS stores as itemPicture: a BL holding CM.SI(), placed by a QK
 * anchored at (0.5, 0.14) and (0.5, 0). IS replaces the BL's WJ with contents.C when it binds a
 * BEB, so the CM.SI() value only holds until then.
 */
using A;
using commons.ints;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class PS : OI
    {
        public PS()
        {
        }

        public PS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 9;
            this.name = XOB.A(19792);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.SI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            this.bounds = (ZI)new QK(this.elementVisual, new RK(0.5f, 0.14f, 0f, 0f), new RK(0.5f, 0f, 0f, 0f));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }
    }
}
