/*
 * Builds the id-15 right- and top-aligned ZK text of size 18, which IS places between NS and JS.
 * Apart from id, name, text key and the second offset of 43, its UC matches NS and JS line for
 * line.
 */
using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class LS : OI
    {
        public LS()
        {
        }

        public LS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 15;
            this.name = XOB.A(19486);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new ZK(XOB.A(19511), new EK(EK.HorizontalAlign.RIGHT, EK.VerticalAlign.TOP), XOB.A(14381), 18, new FK(new NF(0.4862745f, 0.101960786f, 0f, 1f)), commons.ui.visual.TextFormattingType.NONE);
            // A second offset of 43 puts it midway between NS at 25 and JS at 61.
            this.bounds = (ZI)new SK(new float[4]
    {
      0.0f,
      0.0f,
      1f,
      1f
    }, new float[4] { 0.0f, 43f, -3f, 0.0f });
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }
    }
}
