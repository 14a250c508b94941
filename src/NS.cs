/*
 * Builds the id-14 right- and top-aligned ZK text of size 18, the first of the stat labels IS adds
 * after OS. Its second offset, 25, is the smallest in the group; LS and JS follow at 43 and 61.
 */
using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class NS : OI
    {
        public NS()
        {
        }

        public NS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 14;
            this.name = XOB.A(19601);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // The text key differs per label, while font key 14381, size 18 and the FK color are
            // shared with LS, JS and KS.
            this.elementVisual = new ZK(XOB.A(19642), new EK(EK.HorizontalAlign.RIGHT, EK.VerticalAlign.TOP), XOB.A(14381), 18, new FK(new NF(0.4862745f, 0.101960786f, 0f, 1f)), commons.ui.visual.TextFormattingType.NONE);
            this.bounds = (ZI)new SK(new float[4]
    {
      0.0f,
      0.0f,
      1f,
      1f
    }, new float[4] { 0.0f, 25f, -3f, 0.0f });
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }
    }
}
