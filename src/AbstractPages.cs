/*
 * Builds UI element trees out of OI subclasses: a few pieces whose taps reach a
 * NetworkStatePanel.Content, and a friend adding page TN whose content SN owns a UN root. Every
 * element has a two-step life. It is constructed with the page content SI. Then UC(context) sets
 * its id, name, enabled flag, color, visual and bounds, creates and attaches its children with
 * that same content, registers tap handlers through AB, and returns itself. Handlers keep no
 * references to siblings; they cast interfacePageContent back to the page's content type and call
 * its listener, model, controller or popup methods. SN is the shared state of the friend page: it
 * holds the UN tree and the WDB controller, and its A overloads switch the blocker and the result
 * popup on and off together.
 */
using System;
using UnityEngine;

using commons.ui.visual;
using commons.ui;
using commons.reactive;
using commons.ui.element;

namespace A {

	/// <summary>
	/// Close button: a sprite placed by QK bounds, whose only child is an NN hit zone. UC must run
	/// after construction, because the child is built from this element's interfacePageContent.
	/// </summary>
	public sealed class MN : OI {
		/// <summary>
		/// Stays null until UC runs; after that, callers can reach the hit zone through the
		/// read-only property.
		/// </summary>
		private NN _closeButtonZone;
		public MN (SI w) : base (w) {
		}
		public MN () : base () {
		}

		public NN closeButtonZone { get { return _closeButtonZone; } private set { _closeButtonZone = value; } }

		public override OI UC (OK context) {
            id = 7;
            name = XOB.A(13911);

            enabled = true;
            clipChildren = false;
            color = new NF(1f, 1f, 1f, 1f);
            elementVisual = new BL (CM.MF (), new AG (new F (0f, 0f), new F (1f, 1f)), XOB.A (10382), new XK (1f, 1f));
            bounds = new QK (elementVisual, new RK (1, 0f, 0f, 0f), new RK (.5f, .5f, 10f, -10f));

            // Every element here that has children calls VJ(new EJ()) before appending them
            // through base.VJ().A, and this one follows that order.
            VJ (new EJ ());

			// The zone gets this element's own interfacePageContent, so its tap handler casts the
			// same content object that the rest of the page uses.
			closeButtonZone = new NN (interfacePageContent);
			closeButtonZone.UC (context);
			base.VJ ().A (closeButtonZone);

			FD (new JI (XOB.A (13358)));
            return this;
        }
	}

	// close button zone
	public sealed class NN : OI {

		public NN (SI w) : base (w) { }
		public NN () : base () { }

		/// <summary>
		/// Builds an invisible tap area over the close button; it has no children, only a handler.
		/// </summary>
		public override OI UC (OK context) {
			id = 8;
			name = XOB.A (13934);

			base.enabled = true;
			clipChildren = false;
			// The other channels are byte values divided by 255 (240/255 ≈ 0.94). The fourth
			// component is 0, while most elements here use 1.
			color = new NF (240f / 255f, 15f / 255f, 255f / 255f, .0f);
			elementVisual = new BL (CM.HF (), new AG (new F (0f, 0f), new F (1f, 1f)), XOB.A (10382), new XK (1f, 1f));			

			// The first array evaluates to {-1, -1, 2, 2}, a span of 3 on each axis, against the
			// {0, 0, 1, 1} that full-size labels use. That larger rectangle is the enlarged zone
			// the tap handler depends on.
			base.bounds = new SK (new float[] { .0f - 1f, .0f - 1f, 1f + 1f, 1f + 1f }, new float[] { .0f, .0f, .0f, .0f });

			// Binds VJ under the same key that every tappable element in the document uses (QN,
			// DO, EO, VN, ZN and AO do the same).
			this.AB<LK> (XOB.A (7383), VJ);

			// Every UC here calls this last, with the same key, after children and handlers are in
			// place.
			FD (new JI (XOB.A (13358)));
			return this;
		}

		/// <summary>
		/// This cast throws InvalidCastException if the element is hosted by any content other than
		/// NetworkStatePanel.Content. NN must only be placed on pages whose content is that type.
		/// </summary>
		private NetworkStatePanel.Content GetHostPage () {
			return (NetworkStatePanel.Content)interfacePageContent;
		}

		/// <summary>
		/// A tap anywhere in the enlarged zone calls listener.Q on the host page.
		/// </summary>
		public void VJ (object sender, LK args) {
			GetHostPage ().listener.Q ();
		}

	}

	/// <summary>
	/// Plain text element: a ZK visual at size 16, centered both ways, with no children and no
	/// handlers.
	/// </summary>
	public sealed class ON : OI {
		public ON (SI w) : base (w) {
		}
		public ON () : base () {
		}

		public override OI UC (OK context) {
			id = 6;
			name = XOB.A(13965);
			
			enabled = true;
			clipChildren = false;

			color = new NF (118f / 255f, 21f / 255f, .0f, 1f);

			elementVisual = new ZK (XOB.A (13988), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A (13474), 16, null, TextFormattingType.NONE);

			bounds = new SK (new float[] { .0f, .35f, 1f, .8f }, new float[] { .0f, .0f, .0f, .0f });

			FD (new JI (XOB.A (13358)));
			return this;
		}
	}

	/// <summary>
	/// Image-only element with no children or handlers. Its QK bounds differ from QN's only in the
	/// second number of the first RK (.37 against .79).
	/// </summary>
	public sealed class PN : OI {
		public PN (SI w) : base (w) {
		}
		public PN () : base () {
		}

		public override OI UC (OK context) {
			id = 5;
			name = XOB.A(14039);

			enabled = true;
			clipChildren = false;
			color = new NF (1f, 1f, 1f, 1f);
			elementVisual = new BL (CM.UF (), new AG (new F (0f, 0f), new F (1f, 1f)), XOB.A (10382), new XK (1f, 1f));

			bounds = new QK (elementVisual, new RK (.5f, .37f, .0f, .0f), new RK (.5f, .5f, .0f, .0f));

			FD (new JI (XOB.A (13358)));
			return this;
		}
	}

	/// <summary>
	/// Tappable button with a text child and a pair of animations. A tap asks the host
	/// NetworkStatePanel.Content's model to run DG.
	/// </summary>
	public sealed class QN : OI {

		/// <summary>
		/// Both animation fields are assigned only in UC. VJ(Action) and WJ(Action) must not be
		/// used before UC has run.
		/// </summary>
		private UK _apperance;
		private UK _disapperance;
		
		public QN (SI w) : base (w) {
		}
		public QN () : base () {
		}

		public UK apperance { get { return _apperance; } private set { _apperance = value; } }
		public UK disapperance { get { return _disapperance; } private set { _disapperance = value; } }

		public override OI UC (OK context) {
			id = 9;
			name = XOB.A(14048);

			base.enabled = true;
			clipChildren = false;
			color = new NF (1f, 1f, 1f, 1f);
			elementVisual = new BL (CM.JF (), new AG (new F (0f, 0f), new F (1f, 1f)), XOB.A (10382), new XK (1f, 1f));

			base.bounds = new QK (elementVisual, new RK (.5f, .79f, .0f, .0f), new RK (.5f, .5f, .0f, .0f));

			VJ (new EJ ());

			// The label is built from the same content and is appended only after VJ(new EJ()) has
			// set up the container.
			base.VJ ().A (CreateLabel (context));

			// animations
			apperance = new UK (.3f, true, new TK (.0f, .0f, .0f, 120f));
			// Each animation is registered under its own key and also kept in its property. The
			// disappearance uses the same .3f and TK values and differs only in the boolean.
			VJ (XOB.A (14069), apperance);
			disapperance = new UK (.3f, false, new TK (.0f, .0f, .0f, 120f));
			VJ (XOB.A (14088), disapperance);

			this.AB<LK> (XOB.A (7383), VJ);

			FD (new JI (XOB.A (13358)));
			return this;
		}

		/// <summary>
		/// Builds a plain OI with no handlers. Its {0, 0, 1, 1} bounds make it cover the whole
		/// button, and its name is left empty.
		/// </summary>
		private OI CreateLabel (OK context) {
			OI label = new OI (interfacePageContent);

			label.id = 10;
			label.name = String.Empty;

			label.enabled = true;
			label.clipChildren = false;
			label.color = new NF (117f / 255f, 25f / 255f, .0f, 1f);
			label.elementVisual = new ZK (XOB.A (14113), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A (13474), 20, null, TextFormattingType.NONE);

			label.bounds = new SK (new float[] { .0f, .0f, 1f, 1f }, new float[] { .0f, .0f, .0f, .0f });

			return label;
		}

		/// <summary>
		/// Same cast rule as NN: the hosting content must be NetworkStatePanel.Content, or the tap handler throws.
		/// </summary>
		private NetworkStatePanel.Content GetHostPage () {
			return (NetworkStatePanel.Content)interfacePageContent;
		}

		/// <summary>
		/// Reaches the model through the host content on every tap, so the element keeps no
		/// reference to the model itself.
		/// </summary>
		public void VJ (object sender, LK args) {
			GetHostPage ().model.DG ();
		}

		// animations
		public void VJ (Action onFinished) {
			WJ (apperance, onFinished);
		}
		/// <summary>
		/// Counterpart of VJ(Action). Both go through the same base WJ and differ only in which
		/// stored animation they pass.
		/// </summary>
		public void WJ (Action onFinished) {
			WJ (disapperance, onFinished);
		}
	}

	/// <summary>
	/// Text element at size 24, top-aligned, in the {0, 0, 1, .30} band, with 17 in the second slot
	/// of the offset array.
	/// </summary>
	public sealed class RN : OI {
		public RN (SI w) : base (w) {
		}
		public RN () : base () {
		}

		public override OI UC (OK context) {
			id = 4;
			name = XOB.A(14140);
			
			enabled = true;
			clipChildren = false;
			color = new NF (255f / 255f, .0f, .0f, 1f);
			elementVisual = new ZK (XOB.A (14151), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.TOP), XOB.A (13474), 24, null, TextFormattingType.NONE);

			bounds = new SK (new float[] { .0f, .0f, 1f, .30f }, new float[] { .0f, 17f, .0f, .0f });

			FD (new JI (XOB.A (13358)));
			return this;
		}
	}

	// ==================================================================================
	// ==================================================================================

	// FriendAddingPage

	public sealed class TN : RI {

		/// <summary>
		/// Private, so pages are made only through the static VJ factories. Those attach the
		/// content before calling YC.
		/// </summary>
		private TN (NK context, PI initialState, II config) : base (context, initialState, config) {
		}

		/// <summary>
		/// Shorthand for the three-argument factory, with XL.E as the config.
		/// </summary>
		public static TN VJ (NK context, PI initialState) {
			return TN.VJ (context, initialState, XL.E);
		}

		/// <summary>
		/// Order matters here. SN.A builds the whole content tree (the UN is created and its UC
		/// run). VJ then attaches that content, and only then is YC called on the page.
		/// </summary>
		public static TN VJ (NK context, PI initialState, II config) {
			TN instancia = new TN (context, initialState, config);

			instancia.VJ (SN.A (instancia, context));
			instancia.YC ();
			return instancia;
		}

		/// <summary>
		/// Builds friend adding content without creating a page, using the same SN.A as the
		/// factory.
		/// </summary>
		public static SN VJ (RI page, OK context) {
			return SN.A (page, context);
		}

		/// <summary>
		/// Hides the base VJ() and casts mw to SN. It throws InvalidCastException if mw holds a
		/// non-null object of another type.
		/// </summary>
		public new SN VJ () {
			return (SN)mw;
		}

		// friend adding page content
		public sealed class SN : SI {
			/// <summary>
			/// Root of the page tree. Every show and hide method below reads it. The factory's call
			/// to A(OI) sets it to the built UN.
			/// </summary>
			private UN _main;
			/// <summary>
			/// A(WDB) must be called before any tap on BO, DO or EO, because their handlers call
			/// through this field without checking for null.
			/// </summary>
			private WDB _friendAddingScreenController;

			/// <summary>
			/// Casts whatever base.A() returns to UN. The factory later sets _main again through
			/// A(OI), once the UN has been built.
			/// </summary>
			private SN (string name, long creackTime) : base (name, creackTime) {
				this._main = (UN)base.A ();
			}

			/// <summary>
			/// Creates the content first and builds the UN with it, so every descendant shares one
			/// content object. It runs UC over the whole tree and only then attaches the root.
			/// </summary>
			public static TN.SN A (RI page, OK context) {
				TN.SN cvMain = new TN.SN (XOB.A (14190), 1342171630000L);

				OI instanciaMain = new UN (cvMain);

				instanciaMain.UC (context);
				
				cvMain.A (instanciaMain);

				return cvMain;
			}

			public UN main { get { return _main; } private set { _main = value; } }

			/// <summary>
			/// Hides the base A(OI) so the attached element is also remembered as _main.
			/// base.A(page) has already run when the cast throws InvalidCastException for anything
			/// that is not a UN.
			/// </summary>
			public new void A (OI page) {
	            base.A(page);
				this._main = (UN)page;
			}

			public WDB friendAddingScreenController { get { return this._friendAddingScreenController; } private set { this._friendAddingScreenController = value; } }

			/// <summary>
			/// Stores the controller that the BO, DO and EO handlers call into.
			/// </summary>
			public void A (WDB controller) {
				this.friendAddingScreenController = controller;
			}

			/// <summary>
			/// Switches the full-screen VN blocker. VN's UC starts it disabled, so it stays hidden
			/// until this is called with true.
			/// </summary>
			public void A (bool enabled) {
				((OI)this._main.blockingElement).enabled = enabled;
			}

			/// <summary>
			/// Passes the message to nk.A under a fixed key, then enables the blocker and the
			/// result popup. Both start disabled in their UC.
			/// </summary>
			public void A (string message) {
				nk.A (XOB.A (14215), (object)message);
				this.A (true);
				this._main.friendAddingResultPopup.enabled = true;
			}

			/// <summary>
			/// Reverse of A(string): it disables the popup, then the blocker. The taps on ZN and AO
			/// both end here, so either one dismisses the result.
			/// </summary>
			public void A () {
				this._main.friendAddingResultPopup.enabled = false;
				this.A (false);
			}
		}
	}

	// ==================================================================================

    // main element of the friend adding page
	public sealed class UN : OI {
        /// <summary>
        /// Assigned in UC. The properties have private setters, and SN reads blockingElement and
        /// friendAddingResultPopup through them to toggle those children.
        /// </summary>
        private BO _friendAddingScreen;
        private VN _blockingElement;
        private XN _friendAddingResultPopup;
		
        public UN (SI w) : base (w) {
        }
        public UN () : base () {
        }
        public BO friendAddingScreen { get { return this._friendAddingScreen; } private set { this._friendAddingScreen = value; } }
        public VN blockingElement { get { return _blockingElement; } private set { _blockingElement = value; } }
        public XN friendAddingResultPopup { get { return _friendAddingResultPopup; } private set { _friendAddingResultPopup = value; } }

        /// <summary>
        /// Adds the children in the fixed order screen, blocker, popup. The blocker and popup set
        /// enabled to false in their own UC, so after build only the screen is enabled.
        /// </summary>
        public override OI UC (OK context) {
            id = 1;
            name = XOB.A (13349);

            enabled = true;
            clipChildren = false;
            color = new NF (1f, 1f, 1f, 1f);
            elementVisual = YK.A;

            bounds = new SK (new float[] { .0f, .0f, 1f, 1f }, new float[] { .0f, .0f, .0f, .0f });

            VJ (new EJ ());

            friendAddingScreen = new BO (interfacePageContent);
            friendAddingScreen.UC (context);
            base.VJ ().A (friendAddingScreen);

			blockingElement = new VN (interfacePageContent);
			blockingElement.UC (context);
			base.VJ ().A (blockingElement);

			friendAddingResultPopup = new XN (interfacePageContent);
			friendAddingResultPopup.UC (context);
			base.VJ ().A (friendAddingResultPopup);

			FD (new JI (XOB.A (13358)));

            return this;
        }
	}


	// friend adding screen
    public sealed class BO : OI {

		/// <summary>
		/// Assigned in UC; null before that.
		/// </summary>
		private CO _panel;

        public BO (SI w) : base (w) {
        }
        public BO () : base () {
        }
        public CO panel { get { return _panel; } private set { _panel = value; } }

        public override OI UC (OK context) {
            this.id = 2;
            this.name = XOB.A (14522);

            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF (1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;

            base.bounds = new SK (new float[] { .0f, .0f, 1f, 1f }, new float[] { .0f, .0f, .0f, .0f });

            VJ (new EJ ());

            panel = new CO (interfacePageContent);
            panel.UC (context);
            base.VJ ().A (panel);

			// Registers a KK handler under a key different from the tap key. The handler acts only
			// when rp is 0.
			this.AB<KK> (XOB.A (7362), VJ);

			this.FD<JI> (new JI (XOB.A (13358)));

            return this;
        }

        /// <summary>
        /// Throws InvalidCastException when the hosting content is not TN.SN. BO, like every
        /// element below that calls back into the page, must be built with friend adding content.
        /// </summary>
        private TN.SN GetFriendAddingContent () {
			return (TN.SN)interfacePageContent;
		}

		/// <summary>
		/// rp 0 calls GH, the same controller call the back button EO makes. Any other rp matches
		/// no case and does nothing.
		/// </summary>
		public void VJ (object sender, KK args) {
			switch (args.rp) {
				case 0:
					GetFriendAddingContent ().friendAddingScreenController.GH ();
					break;
			}
		}
	}

	// ==================================================================================

    // panel with the friend code field and its buttons
    public sealed class CO : OI {
		/// <summary>
		/// All three are created and attached in UC; they are null before it runs.
		/// </summary>
		private FO _friendCodeTextFieldInstance;
		private DO _askFriendLinkButton;
		private EO _backButton;

        public CO (SI w) : base (w) {
        }
        public CO () : base () {
        }
        public FO friendCodeTextFieldInstance { get { return _friendCodeTextFieldInstance; } private set { _friendCodeTextFieldInstance = value; } }
        public DO askFriendLinkButton { get { return _askFriendLinkButton; } private set { _askFriendLinkButton = value; } }
        public EO backButton { get { return _backButton; } private set { _backButton = value; } }

        /// <summary>
        /// Builds five labels, then the code field, the request button and the back button,
        /// appending them in that order. Each one is placed by its own bounds.
        /// </summary>
        public override OI UC (OK context) {
            id = 3;
            name = XOB.A (13414);

            base.enabled = true;
            clipChildren = false;
            color = new NF (1f, 1f, 1f, 1f);
            // The only BL here built with 1.4f in XK; every other BL in the document uses 1f.
            elementVisual = new BL (CM.QJ (), new AG (new F (0f, 0f), new F (1f, 1f)), XOB.A (10382), new XK (1.4f, 1.4f));

            base.bounds = new QK (elementVisual, new RK (.5f, .5f, .0f, .0f), new RK (.5f, .5f, .0f, .0f));

            VJ (new EJ ());

            base.VJ ().A (CreateTitleLabel (context));
            base.VJ ().A (CreateSubtitleLabel (context));
            base.VJ ().A (CreateHighlightLabel (context));
            base.VJ ().A (CreateDescriptionLabel(context));
            base.VJ ().A (CreateSecondHighlightLabel(context));

            friendCodeTextFieldInstance = new FO (interfacePageContent);
            friendCodeTextFieldInstance.UC (context);
            base.VJ ().A (friendCodeTextFieldInstance);

            askFriendLinkButton = new DO (interfacePageContent);
            askFriendLinkButton.UC (context);
            base.VJ ().A (askFriendLinkButton);

			backButton = new EO (interfacePageContent);
			backButton.UC (context);
			base.VJ ().A (backButton);

			FD (new JI (XOB.A (13358)));

            return this;
        }
		/// <summary>
		/// The five label builders share one shape: a fresh OI on the same content, with an id from
		/// 4 to 8, no name and no handlers. They differ only in color, text key, font key, size,
		/// wrapping and the band in the first bounds array.
		/// </summary>
		private OI CreateTitleLabel (OK context) {
            OI label = new OI (interfacePageContent);

            label.id = 4;

            label.enabled = true;
            label.clipChildren = false;
            label.color = new NF (1f, .0f, .0f, 1f);
            label.elementVisual = new ZK (XOB.A (14559), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A (13474), 32, null, TextFormattingType.NONE);

            label.bounds = new SK (new float[] { .0f, .07f, 1f, .2f }, new float[] { .0f, .0f, .0f, .0f });

            return label;
        }

        private OI CreateSubtitleLabel (OK context) {
            OI label = new OI (interfacePageContent);

            label.id = 5;

            label.enabled = true;
            label.clipChildren = false;
            label.color = new NF (117f / 255f, 25f / 255f, .0f, 1f);
            label.elementVisual = new ZK (XOB.A (14590), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A (13474), 20, null, TextFormattingType.NONE);

            label.bounds = new SK (new float[] { .0f, .20f, 1f, .30f }, new float[] { .0f, .0f, .0f, .0f });

            return label;
        }

        /// <summary>
        /// Uses the XOB.A(14381) font key and the blue (16, 162, 255)/255 color, as the second
        /// highlight does. The title, subtitle and description use XOB.A(13474).
        /// </summary>
        private OI CreateHighlightLabel (OK context) {
            OI label = new OI (interfacePageContent);

            label.id = 6;

            label.enabled = true;
            label.clipChildren = false;
            label.color = new NF (16f / 255f, 162f / 255f, 255f / 255f, 1f);
            label.elementVisual = new ZK (XOB.A (14633), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A (14381), 32, null, TextFormattingType.NONE);

            label.bounds = new SK (new float[] { .0f, .26f, 1f, .36f }, new float[] { .0f, .0f, .0f, .0f });

            return label;
        }

        /// <summary>
        /// The only CO label with BREAK_LINES and top alignment. Its first array runs from .15 to
        /// .85 instead of 0 to 1.
        /// </summary>
        private OI CreateDescriptionLabel (OK context) {
            OI label = new OI (interfacePageContent);

            label.id = 7;

            label.enabled = true;
            label.clipChildren = false;
            label.color = new NF (117f / 255f, 25f / 255f, .0f, 1f);
            label.elementVisual = new ZK (XOB.A (14666), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.TOP), XOB.A (13474), 20, null, TextFormattingType.BREAK_LINES);

            label.bounds = new SK (new float[] { .15f, .64f, .85f, .78f }, new float[] { .0f, .0f, .0f, .0f });

            return label;
        }

        private OI CreateSecondHighlightLabel (OK context) {
            OI label = new OI (interfacePageContent);

            label.id = 8;

            label.enabled = true;
            label.clipChildren = false;
            label.color = new NF (16f / 255f, 162f / 255f, 255f / 255f, 1f);
            label.elementVisual = new ZK (XOB.A (14711), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A (14381), 32, null, TextFormattingType.NONE);
            
            label.bounds = new SK (new float[] { .0f, .68f, 1f, .78f }, new float[] { .0f, .0f, .0f, .0f });

            return label;
        }
	}

	// ==================================================================================

    // Button to request a friendship
	public sealed class DO : OI {
		public DO (SI w) : base (w) {
		}
		public DO () : base () {
		}

		/// <summary>
		/// Request button: a sprite with a text child. A tap calls the controller's FH.
		/// </summary>
		public override OI UC (OK context) {
			id = 10;
			name = XOB.A (14744);

			base.enabled = true;
			clipChildren = false;
			color = new NF (1f, 1f, 1f, 1f);
			elementVisual = new BL (CM.JF (), new AG (new F (0f, 0f), new F (1f, 1f)), XOB.A (10382), new XK (1f, 1f));

			base.bounds = new QK (elementVisual, new RK (.5f, .55f, .0f, .0f), new RK (.5f, .5f, .0f, .0f));

			VJ (new EJ ());

			base.VJ ().A (CreateLabel (context));

			this.AB<LK> (XOB.A (7383), VJ);

			FD (new JI (XOB.A (13358)));

			return this;
		}

		/// <summary>
		/// Label id 11, with an empty name and no handlers. It fills the button with {0, 0, 1, 1}.
		/// </summary>
		private OI CreateLabel (OK context) {
			OI label = new OI (interfacePageContent);

            label.id = 11;
            label.name = String.Empty;

			label.enabled = true;
			label.clipChildren = false;
			label.color = new NF (117f / 255f, 25f / 255f, .0f, 1f);
			label.elementVisual = new ZK (XOB.A (14783), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A (13474), 20, null, TextFormattingType.NONE);

			label.bounds = new SK (new float[] { .0f, .0f, 1f, 1f }, new float[] { .0f, .0f, .0f, .0f });

			return label;
		}

        /// <summary>
        /// Throws InvalidCastException if the hosting content is not TN.SN.
        /// </summary>
        private TN.SN GetFriendAddingContent () {
			return (TN.SN)interfacePageContent;
		}

        /// <summary>
        /// Depends on A(WDB) having been called on the content first.
        /// </summary>
        public void VJ (object sender, LK args) {
            GetFriendAddingContent ().friendAddingScreenController.FH ();
        }
    }

	public sealed class EO : OI {
        
		public EO (SI w) : base (w) {
		}
		public EO () : base () {
		}

		/// <summary>
		/// Back button, built like DO but placed at .88 and tied to GH instead of FH.
		/// </summary>
		public override OI UC (OK context) {
            id = 12;
            name = XOB.A (14820);

            base.enabled = true;
            clipChildren = false;
			color = new NF (1f, 1f, 1f, 1f);
			elementVisual = new BL (CM.JF(), new AG (new F (0f, 0f), new F (1f, 1f)), XOB.A (10382), new XK (1f, 1f));

            base.bounds = new QK (elementVisual, new RK (.5f, .88f, .0f, .0f), new RK (.5f, .5f, .0f, .0f));

			VJ (new EJ ());

			base.VJ ().A (CreateLabel (context));

			this.AB<LK> (XOB.A (7383), VJ);

			FD (new JI (XOB.A (13358)));

			return this;
		}

		private OI CreateLabel (OK context) {
			OI label = new OI (interfacePageContent);

			label.id = 13;
            label.name = String.Empty;

			label.enabled = true;
			label.clipChildren = false;
			label.color = new NF (117f / 255f, 25f / 255f, .0f, 1f);
			label.elementVisual = new ZK (XOB.A (14841), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A (13474), 20, null, TextFormattingType.NONE);

			label.bounds = new SK (new float[] { .0f, .0f, 1f, 1f }, new float[] { .0f, .0f, .0f, .0f });

			return label;
		}

        private TN.SN GetFriendAddingContent () {
			return (TN.SN)interfacePageContent;
		}

        /// <summary>
        /// Makes the same GH call that BO makes for rp 0.
        /// </summary>
        public void VJ (object sender, LK args) {
            GetFriendAddingContent ().friendAddingScreenController.GH ();
		}
	}

	// ==================================================================================

    // Input code texfield, recruit a friend and place the friend code wrote there
	public sealed class FO : OI {
        
		/// <summary>
		/// Created in UC by EW.CreateLayout and handed both to the GJ visual and to context.A. It
		/// is public, so code holding this element can reach the layout after UC.
		/// </summary>
		public EW.DW A;
      
		public FO (SI w) : base (w) {
		}

		public FO () : base () {
		}

		public override OI UC (OK context) {
            id = 9;
			name = XOB.A (14868);

            enabled = true;
            clipChildren = false;
            color = new NF (1f, 1f, 1f, 1f);
            elementVisual = YK.A;

            bounds = new SK (new float[] { .0f, .45f, 1f, .45f }, new float[] { .0f, .0f, .0f, .0f });

			// Created with a null first argument and the build context. The same instance then
			// goes to the visual and to the context.
			A = EW.CreateLayout (null, context);

			VJ (new GJ (A, XOB.A (14923)));

			context.A (A);

			FD (new JI (XOB.A (13358)));

            return this;
		}
	}

	// ==================================================================================

	// blocking element with an in-app message

	public sealed class VN : OI {

		private WN _inAppMessage;

		public VN (SI w) : base (w) {
		}
		public VN () : base () {
		}

		public WN inAppMessage { get { return _inAppMessage; } private set { _inAppMessage = value; } }

		/// <summary>
		/// Full-screen layer that holds the message text. It starts disabled, and SN.A(bool) turns
		/// it on and off.
		/// </summary>
		public override OI UC (OK context) {
			id = 14;
			name = XOB.A (14272);

			//blocker
			base.enabled = false;
			// Unlike every other element here, it sets clipChildren to true.
			clipChildren = true;
			// Black with alpha 192/255 ≈ 0.75, so what lies beneath stays partly visible.
			this.color = new NF (.0f, .0f, .0f, 192f / 255f);
			this.elementVisual = new BL (CM.HF (), new AG (new F (.0f, .0f), new F (1f, 1f)), XOB.A (10382), new XK (1f, 1f));

            base.bounds = new SK (new float[] { .0f, .0f, 1f, 1f }, new float[] { .0f, .0f, .0f, .0f });

            VJ (new EJ ());

			inAppMessage = new WN (interfacePageContent);
			inAppMessage.UC (context);
			base.VJ ().A (inAppMessage);

			this.AB<LK> (XOB.A (7383), VJ);
			this.AB<LK> (XOB.A (7404), WJ);
			this.AB<KK> (XOB.A (7362), VJ);

			FD (new JI (XOB.A (13358)));
			return this;
		}

		private TN.SN GetFriendAddingContent () {
			return (TN.SN)interfacePageContent;
		}

        public void VJ (object sender, LK args) {
        }

        public void WJ (object sender, LK args) {
        }

        public void VJ (object sender, KK args) {
        }
    }

	// ==================================================================================

	// in-app message text

	public sealed class WN : OI {
		public WN (SI w) : base (w) {
		}
		public WN () : base () {
		}

		/// <summary>
		/// Full-size text filling the blocker: white, size 22, with the XOB.A(14381) font key.
		/// </summary>
		public override OI UC (OK context) {
			id = 15;
			name = XOB.A (14303);

			enabled = true;
			clipChildren = false;
			color = new NF (1f, 1f, 1f, 1f);
			elementVisual = new ZK (XOB.A (14328), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A (14381), 22, null, TextFormattingType.NONE);

			bounds = new SK (new float[] { .0f, .0f, 1f, 1f }, new float[] { .0f, .0f, .0f, .0f });

			FD (new JI (XOB.A (13358)));
			return this;
		}
	}

	// ==================================================================================

	// friend adding result popup

	public sealed class XN : OI {

		private YN _closeButton;
		private AO _okButton;

		public XN (SI w) : base (w) {
		}
		public XN () : base () {
		}

		public YN closeButton { get { return _closeButton; } private set { _closeButton = value; } }
		public AO okButton { get { return _okButton; } private set { _okButton = value; } }

		/// <summary>
		/// Result popup, disabled at build and toggled by SN.A(string) and SN.A(). It holds a
		/// wrapping label plus close and OK buttons, and both buttons call SN.A().
		/// </summary>
		public override OI UC (OK context) {
			id = 16;
			name = XOB.A (14392);

			base.enabled = false;
			clipChildren = false;
			color = new NF (1f, 1f, 1f, 1f);
			elementVisual = new BL (CM.KF (), new AG (new F (0f, 0f), new F (1f, 1f)), XOB.A (10382), new XK (1f, 1f));

			base.bounds = new QK (elementVisual, new RK (.5f, .55f, .0f, .0f), new RK (.5f, .5f, .0f, .0f));

			VJ (new EJ ());

			base.VJ ().A (CreateLabel (context));

			closeButton = new YN (interfacePageContent);
			closeButton.UC (context);
			base.VJ ().A (closeButton);

			okButton = new AO (interfacePageContent);
			okButton.UC (context);
			base.VJ ().A (okButton);

			FD (new JI (XOB.A (13358)));
			return this;
		}

		/// <summary>
		/// Label id 17. Its text wraps within the {.1, .2, .9, .6} band.
		/// </summary>
		private OI CreateLabel (OK context) {
			OI label = new OI (interfacePageContent);

			label.id = 17;
			label.name = String.Empty;

			label.enabled = true;
			label.clipChildren = false;
			label.color = new NF (16f / 255f, 162f / 255f, 255f / 255f, 1f);
			label.elementVisual = new ZK (XOB.A (14439), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A (13474), 20, null, TextFormattingType.BREAK_LINES);

			label.bounds = new SK (new float[] { .1f, .2f, .9f, .6f }, new float[] { .0f, .0f, .0f, .0f });

			return label;
		}
	}

	// result popup close button

	public sealed class YN : OI {
		private ZN _closeButtonZone;

		public YN (SI w) : base (w) {
		}
		public YN () : base () {
		}

		public ZN closeButtonZone { get { return _closeButtonZone; } private set { _closeButtonZone = value; } }

		/// <summary>
		/// Same name key, visual and QK bounds as MN. Its ZN child calls back into friend adding
		/// content instead of a NetworkStatePanel.Content.
		/// </summary>
		public override OI UC (OK context) {
			id = 18;
			name = XOB.A (13911);

			enabled = true;
			clipChildren = false;
			color = new NF (1f, 1f, 1f, 1f);
			elementVisual = new BL (CM.MF (), new AG (new F (0f, 0f), new F (1f, 1f)), XOB.A (10382), new XK (1f, 1f));
			bounds = new QK (elementVisual, new RK (1f, 0f, 0f, 0f), new RK (.5f, .5f, 10f, -10f));

			VJ (new EJ ());

			closeButtonZone = new ZN (interfacePageContent);
			closeButtonZone.UC (context);
			base.VJ ().A (closeButtonZone);

			FD (new JI (XOB.A (13358)));
			return this;
		}
	}

	// result popup close button zone

	public sealed class ZN : OI {

		public ZN (SI w) : base (w) { }
		public ZN () : base () { }

		/// <summary>
		/// Same invisible hit area as NN ({-1, -1, 2, 2}, alpha 0), differing only in what its
		/// handler calls.
		/// </summary>
		public override OI UC (OK context) {
			id = 19;
			name = XOB.A (13934);

			base.enabled = true;
			clipChildren = false;
			color = new NF (240f / 255f, 15f / 255f, 255f / 255f, .0f);
			elementVisual = new BL (CM.HF (), new AG (new F (0f, 0f), new F (1f, 1f)), XOB.A (10382), new XK (1f, 1f));

			base.bounds = new SK (new float[] { .0f - 1f, .0f - 1f, 1f + 1f, 1f + 1f }, new float[] { .0f, .0f, .0f, .0f });

			this.AB<LK> (XOB.A (7383), VJ);

			FD (new JI (XOB.A (13358)));
			return this;
		}

		/// <summary>
		/// Throws InvalidCastException if the hosting content is not TN.SN.
		/// </summary>
		private TN.SN GetFriendAddingContent () {
			return (TN.SN)interfacePageContent;
		}

		/// <summary>
		/// Hides the result popup and the blocker through SN.A().
		/// </summary>
		public void VJ (object sender, LK args) {
			GetFriendAddingContent ().A ();
		}
	}

	// result popup OK button

	public sealed class AO : OI {
		public AO (SI w) : base (w) {
		}
		public AO () : base () {
		}

		/// <summary>
		/// OK button, with 0.8 as the second number of its first RK. It ends in the same SN.A() as
		/// ZN, so both buttons dismiss the result the same way.
		/// </summary>
		public override OI UC (OK context) {
			id = 20;
			name = XOB.A (14500);

			base.enabled = true;
			clipChildren = false;
			color = new NF (1f, 1f, 1f, 1f);
			elementVisual = new BL (CM.JF (), new AG (new F (0f, 0f), new F (1f, 1f)), XOB.A (10382), new XK (1f, 1f));

			base.bounds = new QK (elementVisual, new RK (.5f, .8f, .0f, .0f), new RK (.5f, .5f, .0f, .0f));

			VJ (new EJ ());

			base.VJ ().A (CreateLabel (context));

			this.AB<LK> (XOB.A (7383), VJ);

			FD (new JI (XOB.A (13358)));

			return this;
		}

		private OI CreateLabel (OK context) {
			OI label = new OI (interfacePageContent);

			label.id = 21;
			label.name = String.Empty;

			label.enabled = true;
			label.clipChildren = false;
			label.color = new NF (117f / 255f, 25f / 255f, .0f, 1f);
			label.elementVisual = new ZK (XOB.A (14517), new EK (EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A (13474), 20, null, TextFormattingType.NONE);

			label.bounds = new SK (new float[] { .0f, .0f, 1f, 1f }, new float[] { .0f, .0f, .0f, .0f });

			return label;
		}

		/// <summary>
		/// Throws InvalidCastException if the hosting content is not TN.SN.
		/// </summary>
		private TN.SN GetFriendAddingContent () {
			return (TN.SN)interfacePageContent;
		}

		public void VJ (object sender, LK args) {
			GetFriendAddingContent ().A ();
		}
	}

}
