/*
 * Builds the id-6 group that WS adds after XS. It holds a right-aligned ZK label (id 7) and a BL
 * icon from CM.YF() (id 8), added in that order after an EJ is installed. The label's third anchor
 * is 0.48, and the icon's QK starts at the same 0.48 with a -5 offset. The group's own visual is
 * YK.A, and its anchors run from 0.3 to 0.48 in the second and fourth slots with -21 in the second
 * offset.
 */
using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class YS : OI
    {
        public YS()
        {
        }

        public YS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 6;
            this.name = XOB.A(20063);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            this.bounds = new SK(new float[4]
      {
        0.0f,
        0.3f,
        1f,
        0.48f
      }, new float[4] { 0.0f, -21f, 0.0f, 0.0f });
            this.VJ((FJ)new EJ());
            ((OI)this).VJ().A(this.CreateBonusLabel(node));
            ((OI)this).VJ().A(this.CreateBonusIcon(node));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }

        private OI CreateBonusLabel(OK node)
        {
            OI oi = new OI(this.interfacePageContent);
            oi.id = 7;
            oi.name = System.String.Empty;
            oi.enabled = true;
            oi.clipChildren = false;
            oi.color = new NF(0.6117647f, 0.003921569f, 1f, 1f);
            // The label uses size 26, right-aligned and vertically centred, with no FK.
            oi.elementVisual = new ZK(XOB.A(20098), new EK(EK.HorizontalAlign.RIGHT, EK.VerticalAlign.VCENTER), XOB.A(13474), 26, (FK)null, commons.ui.visual.TextFormattingType.NONE);
            oi.bounds = (ZI)new SK(new float[4]
      {
        0.0f,
        0.5f,
        0.48f,
        0.5f
      }, new float[4]);
            return oi;
        }

        private OI CreateBonusIcon(OK node)
        {
            OI oi = new OI(this.interfacePageContent);
            oi.id = 8;
            oi.name = System.String.Empty;
            oi.enabled = true;
            oi.clipChildren = false;
            oi.color = new NF(1f, 1f, 1f, 1f);
            oi.elementVisual = new BL(CM.YF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // The first RK's 0.48 repeats the label's third anchor, so moving one without the
            // other shifts the icon against the text.
            oi.bounds = (ZI)new QK(oi.elementVisual, new RK(0.48f, 0.5f, 0f, 0f), new RK(0f, 0.5f, -5f, 0f));
            return oi;
        }
    }
}
