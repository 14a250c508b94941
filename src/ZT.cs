/*
 * Builds the root of the shop page and adds four top-level children in order: shop panel, back
 * button, blocking layer and buy-result popup. Each child is constructed on the same page content,
 * built with UC and added, and a reference is kept in a property. YT.XT reaches the panel, the
 * blocking layer and the popup through main.shopPanel, main.blockingElement and
 * main.buyResultPopup. YT.XT.A builds this ZT with UC before storing it as the content root, so
 * these properties are set by then.
 */
namespace A
{
    public sealed class ZT : OI
    {
        private JU shopPanelElement;

        private AU backButtonElement;

        private BU blockingElementValue;

        private DU buyResultPopupElement;

        public JU shopPanel
        {
            get
            {
                return this.shopPanelElement;
            }

            private set
            {
                this.shopPanelElement = value;
            }
        }

        public AU backButton
        {
            get
            {
                return this.backButtonElement;
            }

            private set
            {
                this.backButtonElement = value;
            }
        }

        public BU blockingElement
        {
            get
            {
                return this.blockingElementValue;
            }

            private set
            {
                this.blockingElementValue = value;
            }
        }

        public DU buyResultPopup
        {
            get
            {
                return this.buyResultPopupElement;
            }

            private set
            {
                this.buyResultPopupElement = value;
            }
        }

        public ZT(SI content) : base(content)
        {

        }

        public ZT()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 1;
            this.name = XOB.A(13349);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            base.bounds = (ZI) new SK(new float[]
            {
                0f,
                0f,
                1f,
                1f
            }, new float[4]);
            // Set before any child is added, as in every element in these files that has children.
            this.VJ((FJ) new EJ());
            this.shopPanel = new JU(this.interfacePageContent);
            this.shopPanel.UC(context);
            this.VJ().A(this.shopPanel);
            this.backButton = new AU(this.interfacePageContent);
            this.backButton.UC(context);
            this.VJ().A(this.backButton);
            // The blocking layer and popup are added after the panel and back button. Both start
            // disabled, and only YT.XT enables them.
            this.blockingElement = new BU(this.interfacePageContent);
            this.blockingElement.UC(context);
            this.VJ().A(this.blockingElement);
            this.buyResultPopup = new DU(this.interfacePageContent);
            this.buyResultPopup.UC(context);
            this.VJ().A(this.buyResultPopup);
            // The same FD<JI> call with XOB.A(13358) ends every UC override in these files.
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }
    }
}
