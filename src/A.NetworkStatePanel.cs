/*
 * Builds a form whose page holds a fixed element tree: a full-size root, a full-size screen inside
 * it, and a panel in that screen with a title, logo, description, close button and shop button.
 * NetworkStatePanel.Create constructs the form, attaches a Content page and then calls YC. Content
 * stores a listener and a model supplied from outside, and it can swap the logo image.
 * CannotPlayScreen subscribes to a KK event and, when the event's rp is 0, calls Q on the page's
 * listener, so that listener must be set before such an event arrives.
 */
namespace A
{
    public sealed class NetworkStatePanel
      :
        RI
    {
        private NetworkStatePanel(NK w, RI.PI x, II y)
          :
            base(w, x, y)
        {

        }

        public static NetworkStatePanel Create(NK w, RI.PI x)
        {
            return Create(w, x, XL.E);
        }

        /// <summary>
        /// Content is built and attached before YC is called, so the form already holds its tree
        /// when YC runs; the two-argument overload passes XL.E here.
        /// </summary>
        public static NetworkStatePanel Create(NK w, RI.PI x, II y)
        {
            NetworkStatePanel z = new NetworkStatePanel(w, x, y);
            z.VJ(NetworkStatePanel.Content.Create(z, w));
            z.YC();
            return z;
        }

        /// <summary>
        /// Only builds a page through Content.Create; no form is constructed and YC is not called.
        /// </summary>
        public static NetworkStatePanel.Content CreateContent(RI w, OK x)
        {
            return NetworkStatePanel.Content.Create(w, x);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new NetworkStatePanel.Content VJ()
        {
            return (NetworkStatePanel.Content)(object)mw;
        }

        public sealed class Content
          :
            SI
        {
            /// <summary>
            /// CannotPlayScreen.OnEvent calls Q on this field when rp is 0, so it has to be
            /// assigned before that event can fire.
            /// </summary>
            public UDB listener;

            /// <summary>
            /// Holds whatever SetModel last stored.
            /// </summary>
            public MDB model;

            private NetworkStateRoot mainElement;

            private Content(string w, long x)
              :
                base(w, x)
            {
                // main is seeded from the base's current element; Create replaces it through A(OI)
                // once the real root is built.
                this.main = (NetworkStateRoot)(object)A();
            }

            public NetworkStateRoot main
            {
                [System.Runtime.CompilerServices.CompilerGenerated]
                get
                {
                    return mainElement;
                }
                [System.Runtime.CompilerServices.CompilerGenerated]
                private set
                {
                    mainElement = value;
                }
            }

            /// <summary>
            /// The root is built with this page as its owner, its whole tree is built by UC(x), and
            /// only then is it attached, so main never points at a half-built tree.
            /// </summary>
            public static NetworkStatePanel.Content Create(RI w, OK x)
            {
                NetworkStatePanel.Content y = new NetworkStatePanel.Content(XOB.A(13857), 1342171630000L);
                OI z = new NetworkStateRoot(y);
                z.UC(x);
                y.A(z);
                return y;
            }

            /// <summary>
            /// Keeps main matching the added element; the cast throws if w is not a
            /// NetworkStateRoot.
            /// </summary>
            public new void A(OI w)
            {
                base.A(w);
                main = (NetworkStateRoot)w;
            }

            public void SetModel(MDB w)
            {
                model = w;
            }

            /// <summary>
            /// Walks root, screen, panel and logo to reach the logo's visual and sets on it the
            /// result of nl.ng.B(w); the cast throws if that visual is not a BL.
            /// </summary>
            public void SetLogo(string w)
            {
                ((BL)main.cannotPlayScreen.panel.logo.elementVisual).VJ(nl.ng.B(w));
            }
        }
    }

    public sealed class NetworkStateRoot
      :
        OI
    {
        private CannotPlayScreen cannotPlayScreenElement;

        public NetworkStateRoot()
        {

        }

        public NetworkStateRoot(SI w)
          :
            base(w)
        {

        }

        public CannotPlayScreen cannotPlayScreen
        {
            [System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return this.cannotPlayScreenElement;
            }
            [System.Runtime.CompilerServices.CompilerGenerated]
            private set
            {
                this.cannotPlayScreenElement = value;
            }
        }

        /// <summary>
        /// Gives the root id 1, a visual of YK.A, and bounds spanning 0 to 1 on both axes, then
        /// builds its single child before adding the JI component.
        /// </summary>
        public override OI UC(OK w)
        {
            id = 1;
            name = XOB.A(13349);
            this.enabled = true;
            clipChildren = false;
            color = new NF(1f, 1f, 1f, 1f);
            elementVisual = YK.A;
            this.bounds = new SK(new float[]
                {
                    0f
                    ,0f
                    ,1f
                    ,1f
                }, new float[4]);
            // The EJ is installed before the child is added through VJ().A.
            this.VJ(new EJ());
            // Children receive the same interfacePageContent, which lets
            // CannotPlayScreen.GetContent cast it back to the owning Content.
            cannotPlayScreen = new CannotPlayScreen(interfacePageContent);
            cannotPlayScreen.UC(w);
            this.VJ().A(cannotPlayScreen);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }

    public sealed class CannotPlayScreen
      :
        OI
    {
        private CannotPlayPanel panelElement;

        public CannotPlayScreen()
        {

        }

        public CannotPlayScreen(SI w)
          :
            base(w)
        {

        }

        public CannotPlayPanel panel
        {
            [System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return this.panelElement;
            }
            [System.Runtime.CompilerServices.CompilerGenerated]
            private set
            {
                this.panelElement = value;
            }
        }

        /// <summary>
        /// Fills its parent like the root, holds the panel as its only child, and registers OnEvent
        /// for KK events under the name from XOB.A(7362).
        /// </summary>
        public override OI UC(OK w)
        {
            id = 2;
            name = XOB.A(13878);
            this.enabled = true;
            clipChildren = false;
            color = new NF(1f, 1f, 1f, 1f);
            elementVisual = YK.A;
            this.bounds = new SK(new float[]
                {
                    0f
                    ,0f
                    ,1f
                    ,1f
                }, new float[4]);
            this.VJ(new EJ());
            panel = new CannotPlayPanel(interfacePageContent);
            panel.UC(w);
            this.VJ().A(panel);
            this.AB<KK>(XOB.A(7362), new System.EventHandler<KK>(OnEvent));
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }

        /// <summary>
        /// The cast throws if this screen was built under a page that is not a
        /// NetworkStatePanel.Content.
        /// </summary>
        private NetworkStatePanel.Content GetContent()
        {
            return (NetworkStatePanel.Content)(object)(interfacePageContent);
        }

        public void OnEvent(object w, KK x)
        {
            // Only rp equal to 0 reaches the listener; for example rp 0 calls Q, while rp 1 does
            // nothing.
            if (x.rp == 0)
                this.GetContent().listener.Q();
        }
    }

    public sealed class CannotPlayPanel
      :
        OI
    {
        private RN titleElement;

        private PN logoElement;

        private ON descriptionElement;

        private MN closeButtonElement;

        private QN shopButtonElement;

        public CannotPlayPanel()
        {

        }

        public CannotPlayPanel(SI w)
          :
            base(w)
        {

        }

        public RN title
        {
            [System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return this.titleElement;
            }
            [System.Runtime.CompilerServices.CompilerGenerated]
            private set
            {
                this.titleElement = value;
            }
        }

        public PN logo
        {
            [System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return logoElement;
            }
            [System.Runtime.CompilerServices.CompilerGenerated]
            private set
            {
                logoElement = value;
            }
        }

        public ON description
        {
            [System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return descriptionElement;
            }
            [System.Runtime.CompilerServices.CompilerGenerated]
            private set
            {
                descriptionElement = value;
            }
        }

        public MN closeButton
        {
            [System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return closeButtonElement;
            }
            [System.Runtime.CompilerServices.CompilerGenerated]
            private set
            {
                closeButtonElement = value;
            }
        }

        public QN shopButton
        {
            [System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return shopButtonElement;
            }
            [System.Runtime.CompilerServices.CompilerGenerated]
            private set
            {
                shopButtonElement = value;
            }
        }

        /// <summary>
        /// The panel's visual draws the image from CM.KF() over the texture range from (0,0) to
        /// (1,1), and its bounds are a QK built from that visual with RK(0.5, 0.55) and RK(0.5,
        /// 0.5), unlike the full 0-to-1 bounds of the root and screen.
        /// </summary>
        public override OI UC(OK w)
        {
            id = 3;
            name = XOB.A(13414);
            this.enabled = true;
            clipChildren = false;
            color = new NF(1f, 1f, 1f, 1f);
            elementVisual = new
                BL(CM.KF(), new AG(new F(0f, 0f), new F(
                    1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            this.bounds = new QK(elementVisual,
                new RK(0.5f, 0.55f, 0f, 0f)
                , new RK(0.5f, 0.5f, 0f, 0f));
            this.VJ(new EJ());
            // The five children are each built with UC(w) and then added, in the order title,
            // logo, description, close button, shop button.
            title = new RN(interfacePageContent);
            title.UC(w);
            this.VJ().A(title);
            logo = new PN(interfacePageContent);
            logo.UC(w);
            this.VJ().A(logo);
            description = new ON(interfacePageContent);
            description.UC(w);
            this.VJ().A(description);
            closeButton = new MN(interfacePageContent);
            closeButton.UC(w);
            this.VJ().A(closeButton);
            shopButton = new QN(interfacePageContent);
            shopButton.UC(w);
            this.VJ().A(shopButton);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
}
