/*
 * Builds the element trees for a two-button upgrade row, a message panel page and a ranking page.
 * Each element's UC sets its id, name, colour, visual and bounds. It then builds its children with
 * the same page content, runs their UC with the shared context, and hands them to the object its
 * VJ() returns. UC ends by calling FD with a JI. ET and LT own the pages: their factories build
 * the page content (DT or KT), whose A factory builds the root view, records it as main, and only
 * then calls YC. Button handlers get back to the page by casting interfacePageContent. In the
 * ranking tree, ST.VJ(string, XIB) fills the text and score list, centres short content and allows
 * scrolling only when the content overflows.
 */
using System;
using commons;
using commons.ui.element;
using commons.ui.layout;
using commons.ui.visual;
using HC.ui.container;
using HC.ui.element;
using HC.ui.event_;
using UnityEngine;

namespace A
{
	/// <summary>
	/// Container row holding two button elements, BT and CT. UC returns this, so it can be chained
	/// after construction.
	/// </summary>
	public sealed class
		AT: OI
	{
		private BT _energyUpgradeButton;
		private CT _speedUpgradeButton;

		public
		AT
		(SI pageContent): base(pageContent)
		{
		}

		public
		AT(): base()
		{
		}

		public BT
			energyUpgradeButton
		{
			get
			{
				return this._energyUpgradeButton;
			}

			private set
			{
				this._energyUpgradeButton = value;
			}
		}

		public CT
			speedUpgradeButton
		{
			get
			{
				return this._speedUpgradeButton;
			}

			private set
			{
				this._speedUpgradeButton = value;
			}
		}

		public override OI
			UC(OK context)
		{
			// Fixed ids: this tree uses 10 to 12, while the page trees below start again at 1.
			this.id = 10;
			this.name = "myPage";
			this.enabled = true;
			this.clipChildren = false;
			// The colour's last component is 0 here, while every other element in this file uses
			// 1.
			this.color = new NF(1f, 1f, 1f, 0f);
			this.elementVisual = new BL(CM.HF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
			// The first array is read as fractions of the parent and the second as offsets. ST.VJ
			// combines se and sf in that way. Here the only offset is -12 on the second entry.
			this.bounds = new SK(new float[] { 0f, 0.5f, 1f, 0.95f }, new float[] { 0f, -12f, 0f, 0f });
			this.VJ(new EJ());
			// Each child is built from this element's interfacePageContent, so the whole row
			// shares one page content.
			this.energyUpgradeButton = new BT(this.interfacePageContent);
			this.energyUpgradeButton.UC(context);
			this.VJ().A(this.energyUpgradeButton);
			this.speedUpgradeButton = new CT(this.interfacePageContent);
			this.speedUpgradeButton.UC(context);
			this.VJ().A(this.speedUpgradeButton);
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}
	}

	/// <summary>
	/// Left button of the row. It is built the same way as CT except for its id, name and
	/// horizontal fractions (0.33 here, 0.68 in CT).
	/// </summary>
	public sealed class
		BT: OI
	{
		/// <summary>
		/// Layout made in UC by LW.CreateLayout. It is wrapped in the GJ passed to VJ and also
		/// registered on the context through context.A.
		/// </summary>
		public LW.KW A;

		public
		BT
		(SI pageContent): base(pageContent)
		{
		}

		public
		BT(): base()
		{
		}

		public override OI
			UC(OK context)
		{
			this.id = 11;
			this.name = "myPageEnergyUpgradeButton";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			// The first and third fractions are both 0.33 and all offsets are zero.
			this.bounds = new SK(new float[] { 0.33f, 0f, 0.33f, 1f }, new float[] { 0f, 0f, 0f, 0f });
			// Runs before the GJ is built, because GJ takes this layout as its argument.
			this.A = LW.CreateLayout(null, context);
			this.VJ(new GJ(this.A, XOB.A(20256)));
			context.A(this.A);
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}
	}

	/// <summary>
	/// Right button of the row. It is constructed like BT, but with id 12 and fractions of 0.68.
	/// </summary>
	public sealed class
		CT: OI
	{
		public LW.KW A;

		public
		CT
		(SI pageContent): base(pageContent)
		{
		}

		public
		CT(): base()
		{
		}

		public override OI
			UC(OK context)
		{
			this.id = 12;
			this.name = "myPageSpeedUpgradeButton";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			this.bounds = new SK(new float[] { 0.68f, 0f, 0.68f, 1f }, new float[] { 0f, 0f, 0f, 0f });
			this.A = LW.CreateLayout(null, context);
			this.VJ(new GJ(this.A, XOB.A(20256)));
			context.A(this.A);
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}
	}

	/// <summary>
	/// Owner of the message panel page. The constructor is private, so instances come only from the
	/// static VJ factories, which attach a DT before calling YC.
	/// </summary>
	public sealed class
		ET: RI
	{
		/// <summary>
		/// Page content for ET. It keeps the root FT as main and holds the HEB controller that the
		/// OK button calls.
		/// </summary>
		public sealed class
			DT: SI
		{
			private FT _main;

			/// <summary>
			/// main is first set from the base A(). The A factory later sets it again through the
			/// new A(OI), once the root view has been built.
			/// </summary>
			private DT(string name, long version): base(name, version)
			{
				this.main = (FT)this.A();
			}

			public FT
				main
			{
				get
				{
					return this._main;
				}

				private set
				{
					this._main = value;
				}
			}

			/// <summary>
			/// Creates the content with a fixed name key and version, then builds the root FT
			/// against it. FT gets this content in its constructor and passes interfacePageContent
			/// to every child, which is why JT.GetPage can cast it back to DT. UC runs before the
			/// view is registered.
			/// </summary>
			public static DT
				A(RI owner, OK context)
			{
				// The version number is the same fixed value that KT uses.
				DT content = new DT(XOB.A(16263), 1336149636000L);
				FT mainView = new FT(content);

				mainView.UC(context);

				content.A(mainView);

				return content;
			}

			/// <summary>
			/// Hides the base A(OI). After the base call it stores the view as main, and the cast
			/// throws InvalidCastException for any view that is not an FT.
			/// </summary>
			public new void
				A(OI view)
			{
				base.A(view);

				this.main = (FT)view;

				return;
			}
			
			/// <summary>
			/// Null until A(HEB) is called. JT.VJ calls Q on it without a check, so it must be set
			/// before the OK button is pressed.
			/// </summary>
			private HEB _messagePanelController;

			public HEB
				messagePanelController
			{
				get
				{
					return this._messagePanelController;
				}

				private set
				{
					this._messagePanelController = value;
				}
			}

			public void
				A(HEB controller)
			{
				this.messagePanelController = controller;

				return;
			}
		}
		
		private ET(NK context, RI.PI owner, II option): base(context, owner, option)
		{
			return;
		}

		public static ET
			VJ(NK context, RI.PI owner)
		{
			// Delegates to the three-argument factory with XL.E as the option.
			return ET.VJ(context, owner, XL.E);
		}

		public static ET
			VJ(NK context, RI.PI owner, II option)
		{
			// Order matters: the page content, whose view tree is already fully initialised, is
			// attached with VJ before YC runs.
			ET view = new ET(context, owner, option);
			view.VJ(ET.DT.A(view, context));

			view.YC();
			return view;
		}

		public static ET.DT
			VJ(RI owner, OK context)
		{
			// Builds a standalone DT without attaching it to any ET.
			return ET.DT.A(owner, context);
		}

		public new ET.DT
			VJ()
		{
			// Returns the base field mw cast to DT. The cast throws if mw holds another content
			// type.
			return (ET.DT)this.mw;
		}
	}

	/// <summary>
	/// Root view of the message page. It fills its parent (fractions 0,0,1,1 with no offsets) and
	/// holds the GT element.
	/// </summary>
	public sealed class
		FT: OI
	{
		private GT _messagePanel;

		public
		FT
		(SI pageContent): base(pageContent)
		{
		}

		public
		FT(): base()
		{
		}

		public GT
			messagePanel
		{
			get
			{
				return this._messagePanel;
			}

			private set
			{
				this._messagePanel = value;
			}
		}

		public override OI
			UC(OK context)
		{
			this.id = 1;
			this.name = "Main";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			this.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[] { 0f, 0f, 0f, 0f });
			this.VJ(new EJ());
			this.messagePanel = new GT(this.interfacePageContent);
			this.messagePanel.UC(context);
			this.VJ().A(this.messagePanel);
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}
	}

	/// <summary>
	/// Full-size wrapper between the root and the panel HT.
	/// </summary>
	public sealed class
		GT: OI
	{
		private HT _panel;

		public
		GT
		(SI pageContent): base(pageContent)
		{
		}

		public
		GT(): base()
		{
		}

		public HT
			panel
		{
			get
			{
				return this._panel;
			}

			private set
			{
				this._panel = value;
			}
		}

		public override OI
			UC(OK context)
		{
			this.id = 2;
			this.name = "main";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			this.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[] { 0f, 0f, 0f, 0f });
			this.VJ(new EJ());
			this.panel = new HT(this.interfacePageContent);
			this.panel.UC(context);
			this.VJ().A(this.panel);
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}
	}

	/// <summary>
	/// Message panel holding two text labels, the attachment box and the OK button, added in that
	/// order.
	/// </summary>
	public sealed class
		HT: OI
	{
		private IT _attachmentBox;
		private JT _okButton;

		public
		HT
		(SI pageContent): base(pageContent)
		{
		}

		public
		HT(): base()
		{
		}

		public IT
			attachmentBox
		{
			get
			{
				return this._attachmentBox;
			}

			private set
			{
				this._attachmentBox = value;
			}
		}

		public JT
			okButton
		{
			get
			{
				return this._okButton;
			}

			private set
			{
				this._okButton = value;
			}
		}

		public override OI
			UC(OK context)
		{
			this.id = 3;
			this.name = "panel";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			// Unlike the other boxed visuals, this one is scaled 1 by 1.12.
			this.elementVisual = new BL(CM.QJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1.12f));
			// The QK bounds take elementVisual as an argument, so the visual has to be assigned on
			// the line before.
			this.bounds = new QK(this.elementVisual, new RK(0.5f, 0.55f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
			this.VJ(new EJ());
			this.VJ().A(this.CreateUpgradeLabel(context));
			this.VJ().A(this.CreateAssignmentLabel(context));
			this.attachmentBox = new IT(this.interfacePageContent);
			this.attachmentBox.UC(context);
			this.VJ().A(this.attachmentBox);
			this.okButton = new JT(this.interfacePageContent);
			this.okButton.UC(context);
			this.VJ().A(this.okButton);
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// Labels are plain OI elements built inline and not kept in fields. The two labels differ
		/// only in text and in the last offset (-95 here, -61 for ASSIGNMENT).
		/// </summary>
		private OI
			CreateUpgradeLabel(OK context)
		{
			OI label = new OI(this.interfacePageContent);
			label.id = 4;
			label.enabled = true;
			label.clipChildren = false;
			label.color = new NF(0.06274510f, 0.63529410f, 1f, 1f);
			label.elementVisual = new ZK("UPGRADE", new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 26, null, TextFormattingType.AUTO_RESIZE);
			label.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[] { 25f, 25f, -25f, -95f });
			return label;
		}

		private OI
			CreateAssignmentLabel(OK context)
		{
			OI label = new OI(this.interfacePageContent);
			label.id = 5;
			label.enabled = true;
			label.clipChildren = false;
			label.color = new NF(0.06274510f, 0.63529410f, 1f, 1f);
			label.elementVisual = new ZK("ASSIGNMENT", new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 26, null, TextFormattingType.AUTO_RESIZE);
			label.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[] { 25f, 25f, -25f, -61f });
			return label;
		}
	}

	/// <summary>
	/// Box near the bottom of the panel that shows a single text label.
	/// </summary>
	public sealed class
		IT: OI
	{
		public
		IT
		(SI pageContent): base(pageContent)
		{
		}

		public
		IT(): base()
		{
		}

		public override OI
			UC(OK context)
		{
			this.id = 6;
			this.name = "attachmentBox";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new BL(CM.SF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
			// The top and bottom fractions are both 1. The offsets -92 and -61 place it by pixels
			// from that edge, and -61 matches the ASSIGNMENT label's last offset.
			this.bounds = new SK(new float[] { 0f, 1f, 1f, 1f }, new float[] { 25f, -92f, -25f, -61f });
			this.VJ(new EJ());
			this.VJ().A(this.CreateLabel(context));
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}

		private OI
			CreateLabel(OK context)
		{
			OI label = new OI(this.interfacePageContent);
			label.id = 7;
			label.name = string.Empty;
			label.enabled = true;
			label.clipChildren = false;
			label.color = new NF(1f, 1f, 1f, 1f);
			// The initial text is "none", and the text format is NONE rather than AUTO_RESIZE as
			// used by the panel headings.
			label.elementVisual = new ZK("none", new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(14381), 25, null, TextFormattingType.NONE);
			label.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[] { 0f, 0f, 0f, 0f });
			return label;
		}
	}

	/// <summary>
	/// OK button of the panel. Pressing it calls Q on the page's message panel controller.
	/// </summary>
	public sealed class
		JT: OI
	{
		public
		JT
		(SI pageContent): base(pageContent)
		{
		}

		public
		JT(): base()
		{
		}

		public override OI
			UC(OK context)
		{
			this.id = 8;
			this.name = "okButton";
			base.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new BL(CM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
			base.bounds = new SK(new float[] { 0f, 1f, 1f, 1f }, new float[] { 20f, -58f, -20f, -30f });
			base.VJ(new EJ());
			((OI)this).VJ().A(this.CreateLabel(context));
			// Registers VJ(object, LK) under the same event key that OT and QT use for their press
			// handlers.
			this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}

		private OI
			CreateLabel(OK context)
		{
			OI label = new OI(this.interfacePageContent);
			label.id = 9;
			label.enabled = true;
			label.clipChildren = false;
			label.color = new NF(0.45882353f, 0.09803922f, 0f, 1f);
			label.elementVisual = new ZK("OK", new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 20, null, TextFormattingType.NONE);
			label.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[] { 0f, 0f, 0f, 0f });
			return label;
		}

		/// <summary>
		/// Casts the page content to ET.DT, so this button works only inside a tree built by
		/// ET.DT.A.
		/// </summary>
		private ET.DT
			GetPage()
		{
			return (ET.DT)this.interfacePageContent;
		}

		public void
			VJ(object sender, LK e)
		{
			this.GetPage().messagePanelController.Q();
		}
	}

	/// <summary>
	/// Owner of the ranking page. It follows the same factory pattern as ET, with KT as its
	/// content.
	/// </summary>
	public sealed class
		LT: RI
	{
		public sealed class
			KT: SI
		{
			private MT _main;
			/// <summary>
			/// Public and set from outside the page. A() calls TH on it without a check, so it must
			/// be assigned before the back button fires.
			/// </summary>
			public OEB akb;

			private KT(string name, long version): base(name, version)
			{
				this.main = (MT)base.A();
			}

			public MT
				main
			{
				get
				{
					return this._main;
				}

				private set
				{
					this._main = value;
				}
			}

			public static KT
				A(RI owner, OK context)
			{
				// The name key differs from DT's, but the version is the same.
				KT content = new KT(XOB.A(16331), 1336149636000L);
				MT mainView = new MT(content);

				mainView.UC(context);

				content.A(mainView);

				return content;
			}

			public new void
				A(OI view)
			{
				base.A(view);

				this.main = (MT)view;

				return;
			}
			
			/// <summary>
			/// Called by both back-button handlers in OT.
			/// </summary>
			public void
				A()
			{
				this.akb.TH();

				return;
			}
		}
		
		private LT(NK context, RI.PI owner, II option): base(context, owner, option)
		{
			return;
		}

		public static LT
			VJ(NK context, RI.PI owner)
		{
			return LT.VJ(context, owner, XL.E);
		}

		public static LT
			VJ(NK context, RI.PI owner, II option)
		{
			LT view = new LT(context, owner, option);
			view.VJ(LT.KT.A(view, context));

			view.YC();
			return view;
		}

		public static LT.KT
			VJ(RI owner, OK context)
		{
			return LT.KT.A(owner, context);
		}

		public new LT.KT
			VJ()
		{
			return (LT.KT)this.mw;
		}
	}

	/// <summary>
	/// Root view of the ranking page. It fills its parent and holds the NT screen.
	/// </summary>
	public sealed class
		MT: OI
	{
		private NT _rankingScreen;

		public
		MT
		(SI pageContent): base(pageContent)
		{
		}

		public
		MT(): base()
		{
		}

		public NT
			rankingScreen
		{
			get
			{
				return this._rankingScreen;
			}

			private set
			{
				this._rankingScreen = value;
			}
		}

		public override OI
			UC(OK context)
		{
			this.id = 1;
			this.name = "Main";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			this.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[] { 0f, 0f, 0f, 0f });
			this.VJ(new EJ());
			this.rankingScreen = new NT(this.interfacePageContent);
			this.rankingScreen.UC(context);
			this.VJ().A(this.rankingScreen);
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}
	}

	/// <summary>
	/// Ranking screen holding the score sheet and the back button. QT reaches the scroller through
	/// its sheet getter.
	/// </summary>
	public sealed class
		NT: OI
	{
		private PT _sheet;
		private OT _backButton;

		public
		NT
		(SI pageContent): base(pageContent)
		{
		}

		public
		NT(): base()
		{
		}

		public PT
			sheet
		{
			get
			{
				return this._sheet;
			}

			private set
			{
				this._sheet = value;
			}
		}

		public OT
			backButton
		{
			get
			{
				return this._backButton;
			}

			private set
			{
				this._backButton = value;
			}
		}

		public override OI
			UC(OK context)
		{
			this.id = 2;
			this.name = "Screen";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			this.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[] { 0f, 0f, 0f, 0f });
			this.VJ(new EJ());
			this.sheet = new PT(this.interfacePageContent);
			this.sheet.UC(context);
			this.VJ().A(this.sheet);
			this.backButton = new OT(this.interfacePageContent);
			this.backButton.UC(context);
			this.VJ().A(this.backButton);
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}
	}

	/// <summary>
	/// Back button. Both a press and a swipeRight event lead to GetPage().A().
	/// </summary>
	public sealed class
		OT: OI
	{
		public
		OT
		(SI pageContent): base(pageContent)
		{
		}

		public
		OT(): base()
		{
		}

		public override OI
			UC(OK context)
		{
			this.id = 11;
			this.name = "BttonBack";
			base.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new BL(CM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
			// Anchored at (0.5, 0.9) with pivot (0.5, 0.5). The QK needs the visual set first.
			base.bounds = new QK(this.elementVisual, new RK(0.5f, 0.9f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
			base.VJ(new EJ());
			((OI)this).VJ().A(this.CreateLabel(context));
			this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
			// The second VJ overload handles KK events. Overload resolution picks the handler by
			// event type.
			this.AB<KK>("swipeRight", new System.EventHandler<KK>(this.VJ));
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}

		private OI
			CreateLabel(OK context)
		{
			OI label = new OI(this.interfacePageContent);
			label.id = 12;
			label.name = string.Empty;
			label.enabled = true;
			label.clipChildren = false;
			label.color = new NF(0.45882353f, 0.09803922f, 0f, 1f);
			label.elementVisual = new ZK("BACK", new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 20, null, TextFormattingType.NONE);
			label.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[] { 0f, 0f, 0f, 0f });
			return label;
		}

		private LT.KT
			GetPage()
		{
			return (LT.KT)this.interfacePageContent;
		}

		public void
			VJ(object sender, LK e)
		{
			this.GetPage().A();
		}

		public void
			VJ(object sender, KK e)
		{
			this.GetPage().A();
		}
	}

	/// <summary>
	/// Score sheet holding two arrows and the clipper that contains the scrolling list. ST.VJ uses
	/// it as the grandparent of the scroller when measuring.
	/// </summary>
	public sealed class
		PT: OI
	{
		private WT _topArrow;
		private QT _bottomArrow;
		private RT _scoreListClipper;

		public
		PT
		(SI pageContent): base(pageContent)
		{
		}

		public
		PT(): base()
		{
		}

		public WT
			topArrow
		{
			get
			{
				return this._topArrow;
			}

			private set
			{
				this._topArrow = value;
			}
		}

		public QT
			bottomArrow
		{
			get
			{
				return this._bottomArrow;
			}

			private set
			{
				this._bottomArrow = value;
			}
		}

		public RT
			scoreListClipper
		{
			get
			{
				return this._scoreListClipper;
			}

			private set
			{
				this._scoreListClipper = value;
			}
		}

		public override OI
			UC(OK context)
		{
			this.id = 3;
			this.name = "ScoreSheetClipper";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			// This visual is scaled 2 by 2, unlike the 1 by 1 of the other boxed visuals.
			this.elementVisual = new BL(CM.DG(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(2f, 2f));
			this.bounds = new QK(this.elementVisual, new RK(0.5f, 0.43f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
			this.VJ(new EJ());
			this.topArrow = new WT(this.interfacePageContent);
			this.topArrow.UC(context);
			this.VJ().A(this.topArrow);
			this.bottomArrow = new QT(this.interfacePageContent);
			this.bottomArrow.UC(context);
			this.VJ().A(this.bottomArrow);
			this.scoreListClipper = new RT(this.interfacePageContent);
			this.scoreListClipper.UC(context);
			this.VJ().A(this.scoreListClipper);
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}
	}

	/// <summary>
	/// Bottom arrow. A press scrolls the score list by -10 through ST.WJ.
	/// </summary>
	public sealed class
		QT: OI
	{
		public
		QT
		(SI pageContent): base(pageContent)
		{
		}

		public
		QT(): base()
		{
		}

		public override OI
			UC(OK context)
		{
			this.id = 5;
			this.name = "BottomArrow";
			base.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new BL(CM.ZF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
			// Its pivot's second value is 0, where the other QK bounds use 0.5.
			base.bounds = new QK(this.elementVisual, new RK(0.5f, 0.9f, 0f, 0f), new RK(0.5f, 0f, 0f, 0f));
			this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}

		private LT.KT
			GetPage()
		{
			return (LT.KT)this.interfacePageContent;
		}

		public void
			VJ(object sender, LK e)
		{
			// Walks main, rankingScreen, sheet, scoreListClipper and scoreListScroller through
			// public getters. Each of these is set only by its parent's UC, so the whole tree must
			// have been built by KT.A first.
			this.GetPage().main.rankingScreen.sheet.scoreListClipper.scoreListScroller.WJ();

			return;
		}
	}

	/// <summary>
	/// Clipping area for the score list. ST.VJ reads its SK bounds to work out how much of the list
	/// can be seen.
	/// </summary>
	public sealed class
		RT: OI
	{
		private ST _scoreListScroller;

		public
		RT
		(SI pageContent): base(pageContent)
		{
		}

		public
		RT(): base()
		{
		}

		public ST
			scoreListScroller
		{
			get
			{
				return this._scoreListScroller;
			}

			private set
			{
				this._scoreListScroller = value;
			}
		}

		public override OI
			UC(OK context)
		{
			this.id = 6;
			this.name = "ScoreListClipper";
			this.enabled = true;
			// The only element in this file with clipChildren set to true.
			this.clipChildren = true;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			// Fractions 0.1 and 0.9 with zero offsets. ST.VJ casts these bounds to SK, so they
			// must stay an SK.
			this.bounds = new SK(new float[] { 0.1f, 0.1f, 0.9f, 0.9f }, new float[] { 0f, 0f, 0f, 0f });
			this.VJ(new EJ());
			this.scoreListScroller = new ST(this.interfacePageContent);
			this.scoreListScroller.UC(context);
			this.VJ().A(this.scoreListScroller);
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}
	}

	/// <summary>
	/// Scrolling content of the ranking sheet: the player text on top and the score list below it.
	/// </summary>
	public sealed class
		ST: OI
	{
		/// <summary>
		/// Null until the JI handler runs. VJ(string, XIB) uses it without a check, and ScrollBy
		/// uses it once content overflows.
		/// </summary>
		private NEB _scroller;
		private TT _playerInfoText;
		private UT _scoreContainer;

		/// <summary>
		/// Starts true, so ScrollBy ignores input until a fill finds the content taller than the
		/// visible area.
		/// </summary>
		private bool
			_fitsInView = true;

		public
		ST
		(SI pageContent): base(pageContent)
		{
		}

		public
		ST(): base()
		{
		}

		public TT
			playerInfoText
		{
			get
			{
				return this._playerInfoText;
			}

			private set
			{
				this._playerInfoText = value;
			}
		}

		public UT
			scoreContainer
		{
			get
			{
				return this._scoreContainer;
			}

			private set
			{
				this._scoreContainer = value;
			}
		}

		public override OI
			UC(OK context)
		{
			this.id = 7;
			this.name = "ScoreListScroller";
			base.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			// This first NEB is not kept. The JI handler replaces the bounds with a new NEB that
			// it also stores in _scroller.
			base.bounds = new NEB();
			base.VJ(new EJ());
			this.playerInfoText = new TT(this.interfacePageContent);
			this.playerInfoText.UC(context);
			((OI)this).VJ().A(this.playerInfoText);
			this.scoreContainer = new UT(this.interfacePageContent);
			this.scoreContainer.UC(context);
			((OI)this).VJ().A(this.scoreContainer);
			// The handler is registered under the same key that FD uses at the end of UC.
			this.AB<JI>(XOB.A(13358), new System.EventHandler<JI>(this.VJ));
			// This LK event uses a different key from the buttons' press key. Its handler scrolls
			// by e.rt.
			this.AB<LK>(XOB.A(7404), new System.EventHandler<LK>(this.VJ));
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}

		private LT.KT
			GetPage()
		{
			return (LT.KT)this.interfacePageContent;
		}

		public void
			VJ(object sender, JI e)
		{
			this._scroller = new NEB();
			base.bounds = this._scroller;

			return;
		}

		public void
			VJ(object sender, LK e)
		{
			this.ScrollBy(e.rt);

			return;
		}

		/// <summary>
		/// Fills the sheet and lays it out. Example: playerInfo "A\nB\nC]" gives 3 lines minus 1
		/// for the trailing "]", so 2 lines. With a line height of 20, textHeight is 40. Five
		/// entries give scoresHeight 160, so the content is 200. With a sheet height of 500, the
		/// visible height is 500 * (0.9 - 0.1) = 400. Since 200 &lt; 400, offset = 100: the text
		/// starts at 100 and the scores at 140. A null playerInfo throws at EndsWith.
		/// </summary>
		public void
			VJ(string playerInfo, XIB ranking)
		{
			OI view = this;

			view.VJ().A("rt", playerInfo);

			// When ranking is null, -1 is stored under "rs", and UT.VJ returns 0 and clears the
			// list.
			int rankValue = (ranking == null) ? -1 : ranking.C();

			view.VJ().A("rs", rankValue);

			// The cast holds because TT.UC sets a ZK visual. The line height is taken from that
			// visual.
			float lineHeight = ((ZK)this.playerInfoText.elementVisual).height;
			bool hasTrailingBracket = playerInfo.EndsWith("]");
			int lineCount = playerInfo.Split('\n').Length + ((hasTrailingBracket) ? (-1) : (0));
			float textHeight = lineCount * lineHeight;
			float scoresHeight = this.scoreContainer.VJ(ranking);
			float contentHeight = textHeight + scoresHeight;
			// Assumes the tree PT > RT > ST. The sheet's ZC().B is scaled by the clipper's
			// vertical fraction span.
			float sheetHeight = ((PT)view.parent.parent).ZC().B;
			SK clipperLayout = (SK)((OI)view.parent).bounds;
			// Adds the clipper's second and fourth offsets, which are both zero in RT.UC.
			float visibleHeight = sheetHeight * (clipperLayout.se[3] - clipperLayout.se[1]) + clipperLayout.sf[1] + clipperLayout.sf[3];
			float offset = 0f;
			// Strict comparison: content exactly as tall as the view counts as overflowing, so it
			// starts at offset 0 and can scroll.
			this._fitsInView = contentHeight < visibleHeight;

			if (this._fitsInView)
			{
				offset = (visibleHeight - contentHeight) / 2f;
			}

			this.playerInfoText.VJ(offset);
			// The scores are placed below the text by adding textHeight to the same offset.
			this.scoreContainer.VJ(offset + textHeight);

			this._scroller.G(contentHeight);
			this._scroller.E();

			return;
		}

		/// <summary>
		/// Drops the amount when the content fits. Otherwise it passes the amount to the scroller's
		/// F.
		/// </summary>
		private void
			ScrollBy(int amount)
		{
			if (!this._fitsInView)
			{
				this._scroller.F(amount);
			}

			return;
		}

		public void
			ccu()
		{
			// Positive step of 10, the opposite of WJ's -10, which the bottom arrow uses.
			this.ScrollBy(10);

			return;
		}

		public void
			WJ()
		{
			this.ScrollBy(-10);

			return;
		}
	}

	/// <summary>
	/// Text block for the player information, placed above the score list and moved by ST.VJ.
	/// </summary>
	public sealed class
		TT: OI
	{
		/// <summary>
		/// Offset applied by the last VJ(float) call, kept so the next call can take it off the
		/// bottom entry first.
		/// </summary>
		private float _movedBy;

		public
		TT
		(SI pageContent): base(pageContent)
		{
		}

		public
		TT(): base()
		{
		}

		public override OI
			UC(OK context)
		{
			this.id = 8;
			this.name = "clubAndNationalInfomation";
			base.enabled = true;
			this.clipChildren = false;
			this.color = new NF(0.90588236f, 0.16862746f, 0f, 1f);
			this.elementVisual = new ZK(string.Empty, new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.TOP), XOB.A(13474), 20, null, TextFormattingType.NONE);
			// The starting offsets are 92 and 276. Only the second and fourth entries are changed
			// later.
			base.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[] { 0f, 92f, 0f, 276f });
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// Moves the text down by offset: the top offset is set to it, and the bottom offset is its
		/// starting value plus it, whatever offset an earlier call gave.
		/// </summary>
		public void
			VJ(float offset)
		{
			SK layout = (SK)((OI)this).bounds;

			layout.sf[1] = offset;
			// Example: the fourth offset is 276 at first. VJ(100) makes it 376 and stores 100. A
			// later VJ(40) gives 376 - 100 + 40 = 316, with the top offset set to 40.
			layout.sf[3] = layout.sf[3] - this._movedBy + offset;
			this._movedBy = offset;

			return;
		}
	}

	/// <summary>
	/// List of ranking rows, filled from the data stored under "entries".
	/// </summary>
	public sealed class
		UT: OI
	{
		private VT _rankingScoreLine;

		private float _movedBy;

		public
		UT
		(SI pageContent): base(pageContent)
		{
		}

		public
		UT(): base()
		{
		}

		public VT
			rankingScoreLine
		{
			get
			{
				return this._rankingScoreLine;
			}

			private set
			{
				this._rankingScoreLine = value;
			}
		}

		public override OI
			UC(OK context)
		{
			this.id = 9;
			this.name = "scoreContainer";
			base.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			base.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[] { 0f, 112f, 0f, 616f });
			// The list layout is built around a VT template whose UC has already run, with the
			// data key "entries". After it is set through VJ, N(context) is called on it.
			CJ listLayout = new CJ(new VT(this.interfacePageContent).UC(context), "entries", DJ.E, 0);

			base.VJ(listLayout);

			listLayout.N(context);

			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// Same rule as the text block: the top offset is set, and the bottom offset is its starting
		/// value plus offset.
		/// </summary>
		public void
			VJ(float offset)
		{
			SK layout = (SK)((OI)this).bounds;

			layout.sf[1] = offset;
			layout.sf[3] = layout.sf[3] - this._movedBy + offset;
			this._movedBy = offset;

			return;
		}

		/// <summary>
		/// Numbers the entries from 1 in the order ranking.A() returns and wraps each entry in an
		/// LEB. It returns count * (template height ZC().B + listLayout.op). For example, 5 entries
		/// with height 30 and op 2 give 160. The list is stored under "entries" even when empty, so
		/// a null ranking clears earlier rows and returns 0.
		/// </summary>
		public float
			VJ(XIB ranking)
		{
			System.Collections.Generic.List<LEB> list = new System.Collections.Generic.List<LEB>();
			float res = 0;

			if (ranking != null)
			{
				System.Collections.Generic.List<BHB> entries = ranking.A();

				int rank = 1;
				foreach (BHB entry in entries)
				{
					list.Add(new LEB(rank, entry));
					rank++;
				}

				// The cast relies on UC having set a CJ through VJ.
				CJ listLayout = (CJ)((OI)this).VJ();
				OI template = listLayout.N();
				FL size = template.ZC();
				res = ranking.A().Count * (size.B + listLayout.op);
			}

			((OI)this).VJ().A("entries", list);

			return res;
		}
	}

	/// <summary>
	/// Row template for the score list. Its visual is replaced by a three-part MEB when its JI
	/// event fires.
	/// </summary>
	public sealed class
		VT: OI
	{
		public
		VT
		(SI pageContent): base(pageContent)
		{
		}

		public
		VT(): base()
		{
		}

		public override OI
			UC(OK context)
		{
			this.id = 10;
			this.name = "scoreLine";
			base.enabled = true;
			this.clipChildren = false;
			this.color = new NF(0.45882353f, 0.09803922f, 0f, 1f);
			this.elementVisual = YK.A;
			base.bounds = new SK(new float[] { 0f, 0.3f, 1f, 1f }, new float[] { 0f, 0f, 0f, 0f });
			// Two JI handlers: the one under FD's key builds the row visual, and the one under the
			// other key fills it.
			this.AB<JI>(XOB.A(13358), new System.EventHandler<JI>(this.VJ));
			this.AB<JI>(XOB.A(7052), new System.EventHandler<JI>(this.WJ));
			this.FD<JI>(new JI(XOB.A(13358)));
			return this;
		}

		private LT.KT
			GetPage()
		{
			return (LT.KT)this.interfacePageContent;
		}

		/// <summary>
		/// Rank, name and score each get an empty, bottom-aligned text part. WJ depends on this,
		/// because it casts elementVisual to MEB.
		/// </summary>
		public void
			VJ(object sender, JI e)
		{
			ZK rankElement = new ZK(string.Empty, new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.BOTTOM), XOB.A(13474), 20, null, TextFormattingType.NONE);
			ZK nameElement = new ZK(string.Empty, new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.BOTTOM), XOB.A(13474), 20, null, TextFormattingType.NONE);
			ZK scoreElement = new ZK(string.Empty, new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.BOTTOM), XOB.A(13474), 20, null, TextFormattingType.NONE);

			((OI)this).elementVisual = new MEB(rankElement, nameElement, scoreElement);

			return;
		}

		public void
			WJ(object sender, JI e)
		{
			// Casts data to LEB, the item type that UT.VJ stores under "entries". Either cast
			// throws if the row was not set up this way.
			LEB entry = (LEB)((OI)this).data;
			MEB visual = (MEB)((OI)this).elementVisual;

			visual.VJ(entry);
			return;
		}
	}
}
