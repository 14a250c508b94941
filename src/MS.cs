/*
 * Builds the id-10 ZK text element, centred both ways at size 20 with a white FK. Its color (1, 0,
 * 1, 1) and the outline color are only starting values, since IS's JI handler replaces both from
 * the BEB through the ZK cast.
 */
using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class MS : OI
    {
        public MS()
        {
        }

        public MS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 10;
            this.name = XOB.A(13965);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 0.0f, 1f, 1f);
            this.elementVisual = new ZK(XOB.A(19564), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(14381), 20, new FK(new NF(1f, 1f, 1f, 1f)), commons.ui.visual.TextFormattingType.NONE);
            // Unlike the stat labels, this one has a negative second offset, -64, and no inset in
            // the third slot.
            this.bounds = (ZI)new SK(new float[4]
    {
      0.0f,
      0.0f,
      1f,
      1f
    }, new float[4] { 0.0f, -64f, 0.0f, 0.0f });
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }
    }
}
