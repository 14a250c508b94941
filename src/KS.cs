using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    /// <summary>
    /// Stat label at a 28-unit offset and inset 30 units. Unlike the other stat labels, its enabled flag
    /// is set to false.
    /// </summary>
    public sealed class KS : OI
    {
        public KS()
        {
        }

        public KS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 17;
            this.name = XOB.A(19396);
            this.enabled = false;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // Uses the same font, size and outline color as the other stat labels, so they look
            // alike.
            this.elementVisual = new ZK(XOB.A(19427), new EK(EK.HorizontalAlign.RIGHT, EK.VerticalAlign.TOP), XOB.A(14381), 18, new FK(new NF(0.4862745f, 0.101960786f, 0f, 1f)), commons.ui.visual.TextFormattingType.NONE);
            this.bounds = (ZI)new SK(new float[4]
    {
      0.0f,
      0.0f,
      1f,
      1f
    }, new float[4] { 0.0f, 28f, -30f, 0.0f });
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }
    }
}
