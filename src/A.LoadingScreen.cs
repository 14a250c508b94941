namespace A
{
    /// <summary>
    /// Loading form that holds the loading page. It is built only through VJ, because the
    /// constructor is private.
    /// </summary>
    public sealed class DN
      :
        RI
    {
        private DN(NK w, RI.PI x, II y)
          :
            base(w, x, y)
        {

        }

        /// <summary>
        /// Same as the three-argument VJ, using XL.E as the third argument.
        /// </summary>
        public static DN VJ(NK w, RI.PI x)
        {
            return VJ(w, x, XL.E);
        }

        /// <summary>
        /// The page is attached before YC is called, so the form already holds its tree when YC
        /// runs.
        /// </summary>
        public static DN VJ(NK w, RI.PI x, II y)
        {
            DN z = new DN(w, x, y);
            z.VJ(DN.CN.A(z, w));
            z.YC();
            return z;
        }

        /// <summary>
        /// Hides the base VJ with one that returns the stored page cast to CN.
        /// </summary>
        public new DN.CN VJ()
        {
            return (DN.CN)(object)mw;
        }

        /// <summary>
        /// The loading page. No name for it exists in the code, so it is left empty.
        /// </summary>
        public sealed class CN
          :
            SI
        {
            private LoadingScreen mainElement;

            private CN(string w, long x)
              :
                base(w, x)
            {
                this.main = (LoadingScreen)(object)A();
            }

            public LoadingScreen main
            {
                get
                {
                    return mainElement;
                }
                private set
                {
                    mainElement = value;
                }
            }

            /// <summary>
            /// Builds the page, constructs the root with it, builds its tree with x and only then
            /// attaches it. The RI argument is not used.
            /// </summary>
            public static DN.CN A(RI w, OK x)
            {
                DN.CN y = new DN.CN(string.Empty, 1342171630000L);
                OI z = new LoadingScreen(y);
                z.UC(x);
                y.A(z);
                return y;
            }

            /// <summary>
            /// Keeps main matching the added element.
            /// </summary>
            public new void A(OI w)
            {
                base.A(w);
                main = (LoadingScreen)w;
            }

            /// <summary>
            /// Sets the opacity of the background and the caption, keeping their colours.
            /// </summary>
            public void A(float w)
            {
                main.blankScreen.color.E = w;
                main.loadingText.color.E = w;
            }
        }
    }

    /// <summary>
    /// Root element of the loading page. UC builds the whole tree once: the blank background first,
    /// then the caption, so the caption is added last among the children.
    /// </summary>
    public sealed class LoadingScreen
      : OI
    {
        private BlankScreen blankScreenElement;

        private LoadingText loadingTextElement;

        public LoadingScreen()
        {

        }

        public LoadingScreen(SI w)
          :
            base(w)
        {

        }

        public BlankScreen blankScreen
        {
            [System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return this.blankScreenElement;
            }
            [System.Runtime.CompilerServices.CompilerGenerated]
            private set
            {
                this.blankScreenElement = value;
            }
        }

        public LoadingText loadingText
        {
            [System.Runtime.CompilerServices.CompilerGenerated]
            get
            {
                return loadingTextElement;
            }
            [System.Runtime.CompilerServices.CompilerGenerated]
            private set
            {
                loadingTextElement = value;
            }
        }

        /// <summary>
        /// Configures this element and builds its children, then returns itself so a caller can
        /// chain. Child ids 2 and 3 sit under this root's id 1.
        /// </summary>
        public override OI UC(OK w)
        {
            id = 1;
            name = XOB.A(13349);
            this.enabled = true;
            clipChildren = false;
            color = new NF(1f, 1f, 1f, 1f);
            elementVisual = YK.A;
            // The first array is 0,0,1,1 and the second is four zeros, so the element stretches
            // over its whole parent with no offset.
            this.bounds = new SK(new float[]
                {
                    0f
                    ,0f
                    ,1f
                    ,1f
                }, new float[4]);
            this.VJ(new EJ());
            // Children take this page's interfacePageContent, so they share the content object
            // that owns the root.
            blankScreen = new BlankScreen(interfacePageContent);
            // Each child is built before it is added, so it is already configured when the
            // container receives it.
            blankScreen.UC(w);
            this.VJ().A(blankScreen);
            loadingText = new LoadingText(interfacePageContent);
            loadingText.UC(w);
            this.VJ().A(loadingText);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }

    public sealed class BlankScreen
      :
        OI
    {
        public BlankScreen()
        {

        }

        public BlankScreen(SI w)
          :
            base(w)
        {

        }

        /// <summary>
        /// Full-size background layer with an image visual covering its whole area.
        /// </summary>
        public override OI UC(OK w)
        {
            id = 2;
            name = XOB.A(13778);
            this.enabled = true;
            clipChildren = false;
            color = new NF(1f, 1f, 1f, 1f);
            // The region runs from (0,0) to (1,1), so the whole source image is used rather than a
            // part of it.
            elementVisual = new
                BL(CM.HF(), new AG(new F(0f, 0f), new F(
                    1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            this.bounds = new SK(new float[]
                {
                    0f
                    ,0f
                    ,1f
                    ,1f
                }, new float[4]);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }

    public sealed class LoadingText
      :
        OI
    {

        public LoadingText()
        {

        }

        public LoadingText(SI w)
          :
            base(w)
        {

        }

        /// <summary>
        /// Centred caption, 44 in size, with a dark red colour passed to FK.
        /// </summary>
        public override OI UC(OK w)
        {
            id = 3;
            name = XOB.A(13801);
            this.enabled = true;
            clipChildren = false;
            // The text colour is opaque yellow, about 255, 227 and 36 out of 255.
            color = new NF(1f, 0.8901961f, 0.14117648f, 1f);
            elementVisual = new ZK(XOB.A(13824), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 44, new FK(new NF(0.6f, 0f, 0f, 1f)), commons.ui.visual.TextFormattingType.NONE);
            this.bounds = new SK(new float[]
                {
                    0f
                    ,0f
                    ,1f
                    ,1f
                }, new float[4]);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
}
