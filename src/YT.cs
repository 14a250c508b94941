namespace A
{
    public sealed class YT : RI
    {
        private YT(NK owner, RI.PI pageInfo, II options) : base(owner, pageInfo, options)
        {

        }

        public static YT VJ(NK owner, RI.PI pageInfo)
        {
            // Uses XL.E as the options when none are given.
            return YT.VJ(owner, pageInfo, XL.E);
        }

        public static YT VJ(NK owner, RI.PI pageInfo, II options)
        {
            YT page = new YT(owner, pageInfo, options);
            // The owner is cast to OK for XT.A, so an owner that is not also an OK throws
            // InvalidCastException here.
            page.VJ((SI) YT.XT.A(page, (OK)((NK) owner)));
            // YC runs only after the content has been set.
            page.YC();
            return (YT) page;
        }

        public static YT.XT VJ(RI page, OK context)
        {
            return YT.XT.A(page, context);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public YT.XT VJ()
        {
            // Casts mw to XT. Any other SI stored there throws InvalidCastException.
            return (YT.XT) this.mw;
        }

        public sealed class XT : SI
        {
            private YEB controller;

            /// <summary>
            /// False by default. B sets it, ccv clears it, and A(WEB) reads it.
            /// </summary>
            private bool isOpen;

            private ZT mainElement;

            public ZT main
            {
                get
                {
                    return this.mainElement;
                }

                private set
                {
                    this.mainElement = value;
                }
            }

            private XT(string name, long version) : base(name, version)
            {
                // main is first read from base.A(). XT.A then replaces it with the ZT it builds,
                // through A(OI).
                this.main = (ZT) base.A();
            }

            public static YT.XT A(RI page, OK context)
            {
                YT.XT content = new YT.XT(XOB.A(16381), 1342171630000L);
                OI root = new ZT((SI) content);
                // The ZT is built with UC before it becomes the root, so main and all of its child
                // properties are already filled when A(OI) stores it.
                root.UC(context);
                content.A(root);
                return content;
            }

            public void A(OI root)
            {
                base.A(root);
                // The cast to ZT runs after base.A has taken the root, so a root of any other type
                // is passed to base.A before InvalidCastException is thrown.
                this.main = (ZT) root;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public YEB A()
            {
                return this.controller;
            }

            public void A(YEB value)
            {
                this.controller = value;
            }

            public void ccv()
            {
                // isOpen is cleared first, so any A(WEB) that arrives during the disappearance is
                // dropped.
                this.isOpen = false;
                this.C();
            }

            public void B()
            {
                this.isOpen = true;
                // The appearance gets no completion action, unlike the disappearance in C.
                this.main.shopPanel.shopTitle.WJ(this.main.shopPanel.shopTitle.appearance, (System.Action) null);
            }

            public void C()
            {
                // The controller's GH becomes the completion action, so the controller must
                // already be set through A(YEB) when C runs.
                this.main.shopPanel.shopTitle.WJ(this.main.shopPanel.shopTitle.disappearance, new System.Action(this.A().GH));
            }

            /// <summary>
            /// Refreshes the panel from the controller in this order: two formatted values under
            /// two keys, the item list, then the affordable count. For example, if JG() returns 3,
            /// affordableCostumesIcon is enabled and "3" is stored; if it returns 0, the icon is
            /// disabled and "0" is stored.
            /// </summary>
            public void D()
            {
                AIB formatter = UG.A<AIB>();
                this.nk.A(XOB.A(18715), formatter.VJ(this.A().PH()));
                this.nk.A(XOB.A(18744), formatter.VJ(this.A().QH()));
                // NH() reaches itemsBg before ccc runs on itemsContainer's VJ().
                this.main.shopPanel.shopItemsList.itemsBg.VJ(this.A().NH());
                ((CJ) ((OI) this.main.shopPanel.shopItemsList.itemsBg.itemsContainer).VJ()).ccc();
                int affordableCount = this.A().JG();
                this.main.shopPanel.thumbsPanel.costumesButton.affordableCostumesIcon.enabled = affordableCount != 0;
                this.nk.A(XOB.A(15908), string.Empty + affordableCount);
            }

            public void A(bool blocked)
            {
                ((OI) this.main.blockingElement).enabled = blocked;

                // Unblocking only disables the layer. The last message text stays on inAppMessage.
                if (blocked)
                {
                    // A blocked page always shows the controller's VH() text with closable false,
                    // so CU's handler cannot dismiss it.
                    this.main.blockingElement.inAppMessage.VJ(this.controller.VH(), false);
                }
            }

            public void A(string message)
            {
                // Does not enable the blocking layer. It only replaces the text and lets CU's
                // handler close the layer.
                this.main.blockingElement.inAppMessage.VJ(message, true);
            }

            public bool ccw()
            {
                return this.main.shopPanel.shopItemsList.itemsBg.ccx();
            }

            public void A(TEB item)
            {
                this.main.shopPanel.thumbsPanel.SelectCategory(item.J());
            }

            public void A(rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory category)
            {
                this.main.shopPanel.shopItemsList.itemsBg.VJ(category);
            }

            public void A(string title, string logoKey, string buttonText, rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory category)
            {
                // The title and logo are shown first, then the shop button is set to select the
                // category before it closes the popup.
                this.ShowBuyResult(title, logoKey);
                this.main.buyResultPopup.shopButton.VJ(category, buttonText);
            }

            public void B(string title, string logoKey, string buttonText)
            {
                this.ShowBuyResult(title, logoKey);
                // Same display as the category overload, but the shop button only closes the
                // popup.
                this.main.buyResultPopup.shopButton.VJ(buttonText);
            }

            private void ShowBuyResult(string title, string logoKey)
            {
                // Blocks the page first, which also shows the controller's VH() text as a
                // non-closable message.
                this.A(true);
                ((OI) this.main.buyResultPopup).enabled = true;
                this.nk.A(XOB.A(20921), title);
                GU logo = this.main.buyResultPopup.logo;
                ((BL) logo.elementVisual).VJ(nl.ng.B(logoKey));
                RK anchor = ((QK) logo.bounds).sa;
                RK pivot = ((QK) logo.bounds).sb;

                // Titles of up to 17 characters set the anchor's fourth value to -5, and longer
                // titles set it to 0. For example, a 17-character title gives -5 and an
                // 18-character title gives 0. The first three anchor values and the pivot are kept
                // from the current bounds.
                if (title.Length <= 17)
                {
                    logo.bounds = new QK(logo.elementVisual, new RK(anchor.A, anchor.B, anchor.C, - 5f), pivot);
                }
                else
                {
                    logo.bounds = new QK(logo.elementVisual, new RK(anchor.A, anchor.B, anchor.C, 0f), pivot);
                }
            }

            public void F()
            {
                // Reverses the first two steps of ShowBuyResult. The handlers of DU, FU and HU
                // call this.
                this.A(false);
                ((OI) this.main.buyResultPopup).enabled = false;
            }

            public void A(WEB data)
            {
                // Data that arrives before B or after ccv is dropped without reaching the
                // controller.
                if (this.isOpen)
                {
                    this.controller.UH(data);
                }
            }
        }
    }
}
