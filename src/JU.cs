namespace A
{
    public sealed class JU : OI
    {
        private YU shopTitleElement;

        private LU shopItemsListElement;

        /// <summary>
        /// topRightCloseButton and thumbsPanel use named types. Only thumbsPanel is read from
        /// YT.XT, through SelectCategory and costumesButton.affordableCostumesIcon.
        /// </summary>
        private ShopExitButton topRightCloseButtonElement;

        private ShopCategories thumbsPanelElement;

        public YU shopTitle
        {
            get
            {
                return this.shopTitleElement;
            }

            private set
            {
                this.shopTitleElement = value;
            }
        }

        public LU shopItemsList
        {
            get
            {
                return this.shopItemsListElement;
            }

            private set
            {
                this.shopItemsListElement = value;
            }
        }

        public ShopExitButton topRightCloseButton
        {
            get
            {
                return this.topRightCloseButtonElement;
            }

            private set
            {
                this.topRightCloseButtonElement = value;
            }
        }

        public ShopCategories thumbsPanel
        {
            get
            {
                return this.thumbsPanelElement;
            }

            private set
            {
                this.thumbsPanelElement = value;
            }
        }

        public JU(SI content) : base(content)
        {

        }

        public JU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 2;
            this.name = XOB.A(16381);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            // The first array repeats 0.6 in its second and fourth entries. The second array pairs
            // -86 with 86 in those same positions.
            base.bounds = (ZI) new SK(new float[]{0f, 0.6f, 1f, 0.6f}, new float[]{0f, - 86f, 0f, 86f});
            base.VJ((FJ) new EJ());
            // The title and item list are constructed, built with UC, stored and then added. The
            // helper-built elements are added straight from each helper's return value.
            this.shopTitle = new YU(this.interfacePageContent);
            this.shopTitle.UC(context);
            this.VJ().A(this.shopTitle);
            this.shopItemsList = new LU(this.interfacePageContent);
            this.shopItemsList.UC(context);
            this.VJ().A(this.shopItemsList);
            // The background and counter bar are not stored. Nothing in these files reaches them
            // after construction.
            this.VJ().A(this.CreateBackground(context));
            this.VJ().A(this.CreateCounterBar(context));
            this.topRightCloseButton = new ShopExitButton(this.interfacePageContent);
            this.topRightCloseButton.UC(context);
            this.VJ().A(this.topRightCloseButton);
            this.thumbsPanel = new ShopCategories(this.interfacePageContent);
            this.thumbsPanel.UC(context);
            this.VJ().A(this.thumbsPanel);
            // The same KK key as BU and DU. Only this handler calls ccv.
            this.AB<KK>(XOB.A(7362), new System.EventHandler<KK>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }

        /// <summary>
        /// Builds a background element with one KU child. The OI returned by the KU's UC is what
        /// gets added, instead of a reference kept beforehand.
        /// </summary>
        private OI CreateBackground(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 21;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            // XK is 2, 2 here. Every other BL in these files uses 1, 1 or 0.8, 0.8.
            element.elementVisual = new BL(CM.EI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(2f, 2f));
            element.bounds = (ZI) new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{1f, 0f, 0f, 0f});
            element.VJ((FJ) new EJ());
            element.VJ().A(new KU(this.interfacePageContent).UC(context));
            return element;
        }

        /// <summary>
        /// Builds the bar with one row child. Its bounds are derived from its own visual. The bar
        /// keeps no reference to the counters inside it.
        /// </summary>
        private OI CreateCounterBar(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 24;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.PJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // Only the last value of the second RK is non-zero: 0.5, 0.5, 0, 12.
            element.bounds = (ZI) new QK(element.elementVisual, new RK(0.5f, 1f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 12f));
            element.VJ((FJ) new EJ());
            element.VJ().A(this.CreateCounterRow(context));
            return element;
        }

        /// <summary>
        /// Builds the row that holds three parts, added in this order: label, first counter, second
        /// counter. Its second array 10, 5, -10, -5 pairs each entry with its negative.
        /// </summary>
        private OI CreateCounterRow(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 25;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 0f, 1f, 1f);
            // The row, both counters and the panel itself use YK.A as their visual, not a BL or
            // ZK.
            element.elementVisual = YK.A;
            element.bounds = (ZI) new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{10f, 5f, - 10f, - 5f});
            element.VJ((FJ) new EJ());
            element.VJ().A(this.CreateCounterLabel(context));
            // The first arrays of the label, first counter and second counter run 0 to 0.33, 0.33
            // to 0.7 and 0.7 to 1 in their first and third entries. The three parts therefore meet
            // edge to edge, so moving one boundary means editing both neighbours.
            element.VJ().A(this.CreateFirstCounter(context));
            element.VJ().A(this.CreateSecondCounter(context));
            return element;
        }

        /// <summary>
        /// This label text has the same color and size 24 as the two counter texts. It is centred
        /// horizontally, while they use RIGHT.
        /// </summary>
        private OI CreateCounterLabel(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 26;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 0.93333334f, 0.68235296f, 1f);
            element.elementVisual = new ZK(XOB.A(18769), new EK(global::A.EK.HorizontalAlign.HCENTER, global::A.EK.VerticalAlign.VCENTER), XOB.A(14381), 24, (FK) null, commons.ui.visual.TextFormattingType.NONE);
            element.bounds = (ZI) new SK(new float[]{0f, 0f, 0.33f, 1f}, new float[]{0f, - 2f, 0f, 0f});
            return element;
        }

        /// <summary>
        /// A container for one icon and one text, with the icon added before the text. It uses EJ
        /// because it has children.
        /// </summary>
        private OI CreateFirstCounter(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 27;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(0f, 0f, 1f, 1f);
            element.elementVisual = YK.A;
            element.bounds = (ZI) new SK(new float[]{0.33f, 0f, 0.7f, 1f}, new float[4]);
            element.VJ((FJ) new EJ());
            element.VJ().A(this.CreateFirstCounterIcon(context));
            element.VJ().A(this.CreateFirstCounterText(context));
            return element;
        }

        /// <summary>
        /// The icon's bounds are derived from its own visual, with both RK values set to 1, 0.5, 0,
        /// 0. The second counter's icon uses the same pair with CM.QI instead of CM.GI.
        /// </summary>
        private OI CreateFirstCounterIcon(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 28;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.GI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(0.8f, 0.8f));
            element.bounds = (ZI) new QK(element.elementVisual, new RK(1f, 0.5f, 0f, 0f), new RK(1f, 0.5f, 0f, 0f));
            return element;
        }

        /// <summary>
        /// Right-aligned text that fills the counter, with a third offset of -20. The second
        /// counter's text uses -25 in that position.
        /// </summary>
        private OI CreateFirstCounterText(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 29;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 0.93333334f, 0.68235296f, 1f);
            element.elementVisual = new ZK(XOB.A(18800), new EK(global::A.EK.HorizontalAlign.RIGHT, global::A.EK.VerticalAlign.VCENTER), XOB.A(14381), 24, (FK) null, commons.ui.visual.TextFormattingType.NONE);
            element.bounds = (ZI) new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, - 2f, - 20f, 0f});
            return element;
        }

        /// <summary>
        /// Same shape as CreateFirstCounter, with its own ids 30 to 32, color 1, 0, 0, 1 and a
        /// CM.QI icon.
        /// </summary>
        private OI CreateSecondCounter(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 30;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 0f, 0f, 1f);
            element.elementVisual = YK.A;
            element.bounds = (ZI) new SK(new float[]{0.7f, 0f, 1f, 1f}, new float[4]);
            element.VJ((FJ) new EJ());
            element.VJ().A(this.CreateSecondCounterIcon(context));
            element.VJ().A(this.CreateSecondCounterText(context));
            return element;
        }

        private OI CreateSecondCounterIcon(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 31;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.QI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(0.8f, 0.8f));
            element.bounds = (ZI) new QK(element.elementVisual, new RK(1f, 0.5f, 0f, 0f), new RK(1f, 0.5f, 0f, 0f));
            return element;
        }

        private OI CreateSecondCounterText(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 32;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 0.93333334f, 0.68235296f, 1f);
            element.elementVisual = new ZK(XOB.A(18829), new EK(global::A.EK.HorizontalAlign.RIGHT, global::A.EK.VerticalAlign.VCENTER), XOB.A(14381), 24, (FK) null, commons.ui.visual.TextFormattingType.NONE);
            element.bounds = (ZI) new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, - 2f, - 25f, 0f});
            return element;
        }

        /// <summary>
        /// Casts to YT.XT, so the panel's handler only works inside YT page content.
        /// </summary>
        private YT.XT PageContent()
        {
            return (YT.XT) this.interfacePageContent;
        }

        public void VJ(object sender, KK e)
        {
            // Only rp equal to 0 closes the shop. Other values do nothing.
            if (e.rp == 0)
            {
                this.PageContent().ccv();
            }
        }
    }
}
