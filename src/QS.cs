/*
 * Builds an id-3 element with one centred ZK message label over a BL made from CM.EJ(). UC creates
 * three UK values, stores each in a property and passes it to VJ with a key: appearance under
 * 15257, disappearance under 15230 and init under 13358. The JI handler, also keyed 13358, calls
 * WJ with init and a null Action. The FD call at the end of UC carries a JI with that same key.
 */
using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class QS : OI
    {
        private UK appearanceField;
        private UK disappearanceField;
        private UK initField;

        public UK appearance
        {
            get
            {
                return this.appearanceField;
            }
            private set
            {
                this.appearanceField = value;
            }
        }

        public UK disappearance
        {
            get
            {
                return this.disappearanceField;
            }
            private set
            {
                this.disappearanceField = value;
            }
        }

        public UK init
        {
            get
            {
                return this.initField;
            }
            private set
            {
                this.initField = value;
            }
        }

        public QS()
        {
        }

        public QS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 3;
            this.name = XOB.A(19815);
            ((OI)this).enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.EJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            ((OI)this).bounds = new QK(this.elementVisual, new RK(0.5f, 0f, 0f, 5f), new RK(0.5f, 1f, 0f, 0f));
            this.VJ((FJ)new EJ());
            ((OI)this).VJ().A(this.CreateMessageLabel(node));
            // All three UKs share the TK (0, 1, 0, 0). Appearance and disappearance differ only in
            // the second argument, true against false.
            this.appearance = new UK(0.2f, true, new TK(0f, 1f, 0f, 0f));
            this.VJ(XOB.A(15257), this.appearance);
            this.disappearance = new UK(0.2f, false, new TK(0f, 1f, 0f, 0f));
            this.VJ(XOB.A(15230), this.disappearance);
            // Init differs from disappearance only in its first argument, 0.01 instead of 0.2.
            this.init = new UK(0.01f, false, new TK(0f, 1f, 0f, 0f));
            this.VJ(XOB.A(13358), this.init);
            this.AB<JI>(XOB.A(13358), new System.EventHandler<JI>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }

        private OI CreateMessageLabel(OK node)
        {
            OI oi = new OI(this.interfacePageContent);
            oi.id = 4;
            oi.enabled = true;
            oi.clipChildren = false;
            oi.color = new NF(0.4862745f, 0.101960786f, 0f, 1f);
            // The label has id 4 and text size 21, and its anchors put 0.5 in both the second and
            // fourth slots, the same pattern WS uses for its id-9 label.
            oi.elementVisual = new ZK(XOB.A(19844), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 21, new FK(new NF(1f, 0.8901961f, 0.627451f, 1f)), commons.ui.visual.TextFormattingType.NONE);
            oi.bounds = (ZI)new SK(new float[4]
      {
        0.0f,
        0.5f,
        1f,
        0.5f
      }, new float[4] { 0.0f, 2f, 0.0f, 0.0f });
            return oi;
        }

        private AS.ZR Page()
        {
            return (AS.ZR)this.interfacePageContent;
        }

        public void VJ(object sender, JI e)
        {
            this.WJ(this.init, (System.Action)null);
        }
    }
}
