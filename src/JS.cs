/*
 * Builds a right- and top-aligned ZK text element of size 18 with id 16, the last stat label IS
 * adds before KS. Its offsets [0, 61, -3, 0] sit 18 beyond LS's 43, which is itself 18 beyond NS's
 * 25, a step equal to the text size.
 */
using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class JS : OI
    {
        public JS()
        {
        }

        public JS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 16;
            this.name = XOB.A(19318);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // The FK uses the same NF values as the FK of the other stat labels and the color of
            // OS's lower label.
            this.elementVisual = new ZK(XOB.A(19343), new EK(EK.HorizontalAlign.RIGHT, EK.VerticalAlign.TOP), XOB.A(14381), 18, new FK(new NF(0.4862745f, 0.101960786f, 0f, 1f)), commons.ui.visual.TextFormattingType.NONE);
            this.bounds = (ZI)new SK(new float[4]
    {
      0.0f,
      0.0f,
      1f,
      1f
    }, new float[4] { 0.0f, 61f, -3f, 0.0f });
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }
    }
}
