/*
 * Builds the id-2 element between US and WS, set up the same way as US: a YK.A visual, full
 * anchors, zero offsets, an EJ and a single child, here the WS stored in levelUpPanel. It does
 * nothing beyond passing node to the WS's UC and the closing FD call.
 */
using A;
using commons.ui;

namespace A
{
    public sealed class VS : OI
    {
        private WS levelUpPanelField;

        public WS levelUpPanel
        {
            get
            {
                return this.levelUpPanelField;
            }
            private set
            {
                this.levelUpPanelField = value;
            }
        }

        public VS()
        {
        }

        public VS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 2;
            this.name = XOB.A(19918);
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
            this.levelUpPanel = new WS(this.interfacePageContent);
            this.levelUpPanel.UC(node);
            ((OI)this).VJ().A(this.levelUpPanel);
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }
    }
}
