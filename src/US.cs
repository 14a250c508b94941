/*
 * Builds the id-1 root that TS.SS.A creates for each scene, with a YK.A visual and full anchors
 * with zero offsets (new float[4] starts as all zeros). After installing an EJ it adds one VS,
 * which holds the WS, so US, VS and WS form a fixed chain.
 */
using A;
using commons.ints;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class US : OI
    {
        private VS levelUpScreenField;

        public VS levelUpScreen
        {
            get
            {
                return this.levelUpScreenField;
            }
            private set
            {
                this.levelUpScreenField = value;
            }
        }

        public US()
        {
        }

        public US(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 1;
            this.name = XOB.A(13349);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            this.bounds = new SK(new float[4]
      {
        0.0f,
        0.0f,
        1f,
        1f
      }, new float[4]);
            this.VJ((FJ)new EJ());
            // The VS is built on this element's interfacePageContent and is initialised before it
            // is added.
            this.levelUpScreen = new VS(this.interfacePageContent);
            this.levelUpScreen.UC(node);
            ((OI)this).VJ().A(this.levelUpScreen);
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }
    }
}
