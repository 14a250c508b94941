/*
 * Builds the id-5 ZK text element, centred both ways at size 38 with no FK, the largest text size
 * in these files. Its anchors put 0.24 in the second and fourth slots with -8 in the second
 * offset, the same pattern ZS uses with 0.13 and no offsets.
 */
using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class XS : OI
    {
        public XS()
        {
        }

        public XS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 5;
            this.name = XOB.A(20013);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(0.0627451f, 0.63529414f, 1f, 1f);
            this.elementVisual = new ZK(XOB.A(20024), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 38, (FK)null, commons.ui.visual.TextFormattingType.NONE);
            this.bounds = (ZI)new SK(new float[4]
    {
      0.0f,
      0.24f,
      1f,
      0.24f
    }, new float[4] { 0.0f, -8f, 0.0f, 0.0f });
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }
    }
}
