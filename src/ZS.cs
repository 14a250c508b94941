/*
 * Builds the id-4 ZK text element that WS adds first, centred both ways at size 21 with font key
 * 13474 and no FK. Its anchors hold 0.13 in the second and fourth slots, with all-zero offsets
 * from new float[4].
 */
using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class ZS : OI
    {
        public ZS()
        {
        }

        public ZS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 4;
            this.name = XOB.A(14140);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(0.4862745f, 0.101960786f, 0f, 1f);
            this.elementVisual = new ZK(XOB.A(20153), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 21, (FK)null, commons.ui.visual.TextFormattingType.NONE);
            this.bounds = (ZI)new SK(new float[4]
    {
      0.0f,
      0.13f,
      1f,
      0.13f
    }, new float[4]);
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }
    }
}
