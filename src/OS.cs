/*
 * Builds the id-11 framed element of an item, with two text labels over a BL. UC sets the BL,
 * installs an EJ, then adds the top label (id 12) before the bottom one (id 13), both built on the
 * same interfacePageContent. IS may later overwrite the BL's WJ when a BEB's bhf is true, so this
 * visual must stay a BL for that cast to hold.
 */
using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class OS : OI
    {
        public OS()
        {
        }

        public OS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 11;
            this.name = XOB.A(19711);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // This BL is identical to the one IS uses for its own visual.
            this.elementVisual = new BL(CM.VI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            this.bounds = new QK(this.elementVisual, new RK(0.5f, 0.5f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
            this.VJ((FJ)new EJ());
            ((OI)this).VJ().A(this.CreateTopLabel(node));
            ((OI)this).VJ().A(this.CreateBottomLabel(node));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }

        private OI CreateTopLabel(OK node)
        {
            OI oi = new OI(this.interfacePageContent);
            oi.id = 12;
            oi.enabled = true;
            oi.clipChildren = false;
            oi.color = new NF(1f, 1f, 1f, 1f);
            // The FK here is null, unlike the stat labels. No name is set on this label, while the
            // bottom label gets String.Empty.
            oi.elementVisual = new ZK(XOB.A(19730), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.TOP), XOB.A(14381), 18, (FK)null, commons.ui.visual.TextFormattingType.NONE);
            oi.bounds = (ZI)new SK(new float[4]
      {
        0.0f,
        0.0f,
        1f,
        1f
      }, new float[4] { 0.0f, -1f, 0.0f, 0.0f });
            return oi;
        }

        private OI CreateBottomLabel(OK node)
        {
            OI oi = new OI(this.interfacePageContent);
            oi.id = 13;
            oi.name = System.String.Empty;
            oi.enabled = true;
            oi.clipChildren = false;
            // These are the same NF values the stat labels use for their FK, applied here as the
            // element color instead.
            oi.color = new NF(0.4862745f, 0.101960786f, 0f, 1f);
            oi.elementVisual = new ZK(XOB.A(19755), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.BOTTOM), XOB.A(13474), 18, (FK)null, commons.ui.visual.TextFormattingType.NONE);
            // This label is bottom-aligned with -6 in the last offset slot, while the top label
            // uses -1 in the second slot.
            oi.bounds = (ZI)new SK(new float[4]
      {
        0.0f,
        0.0f,
        1f,
        1f
      }, new float[4] { 0.0f, 0.0f, 0.0f, -6f });
            return oi;
        }
    }
}
