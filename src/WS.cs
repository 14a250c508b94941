/*
 * Builds the id-3 element from a BL made with CM.QJ(), centred by a QK on both anchors. After
 * installing an EJ, UC adds, in order, a ZS, an XS, a YS, an unnamed info label and an AT. The
 * first four take ids 4, 5, 6 and 9, with YS's own labels at 7 and 8. Each child is built on this
 * element's interfacePageContent and gets UC(node) before it is added.
 */
using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;
using System;

namespace A
{
    public sealed class WS : OI
    {
        private ZS titleField;
        private XS levelField;
        private YS levelUpBonusGroupField;
        private AT upgradeButtonBarField;

        public ZS title
        {
            get
            {
                return this.titleField;
            }
            private set
            {
                this.titleField = value;
            }
        }

        public XS level
        {
            get
            {
                return this.levelField;
            }
            private set
            {
                this.levelField = value;
            }
        }

        public YS levelUpBonusGroup
        {
            get
            {
                return this.levelUpBonusGroupField;
            }
            private set
            {
                this.levelUpBonusGroupField = value;
            }
        }

        public AT upgradeButtonBar
        {
            get
            {
                return this.upgradeButtonBarField;
            }
            private set
            {
                this.upgradeButtonBarField = value;
            }
        }

        public WS()
        {
        }

        public WS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 3;
            this.name = XOB.A(19945);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // The XK here is (1, 1.12), while every other BL in these files uses (1, 1).
            this.elementVisual = new BL(CM.QJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1.12f));
            this.bounds = new QK(this.elementVisual, new RK(0.5f, 0.5f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
            this.VJ((FJ)new EJ());
            this.title = new ZS(this.interfacePageContent);
            this.title.UC(node);
            ((OI)this).VJ().A(this.title);
            this.level = new XS(this.interfacePageContent);
            this.level.UC(node);
            ((OI)this).VJ().A(this.level);
            this.levelUpBonusGroup = new YS(this.interfacePageContent);
            this.levelUpBonusGroup.UC(node);
            ((OI)this).VJ().A(this.levelUpBonusGroup);
            ((OI)this).VJ().A(this.CreateInfoLabel(node));
            this.upgradeButtonBar = new AT(this.interfacePageContent);
            this.upgradeButtonBar.UC(node);
            ((OI)this).VJ().A(this.upgradeButtonBar);
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }

        /// <summary>
        /// The label is built on the same interfacePageContent as the other children, so it belongs
        /// to the same page even though no property keeps it.
        /// </summary>
        private OI CreateInfoLabel(OK node)
        {
            OI oi = new OI(this.interfacePageContent);
            oi.id = 9;
            oi.name = System.String.Empty;
            oi.enabled = true;
            oi.clipChildren = false;
            // Its color and text size 16 differ from those of the other labels in this element.
            oi.color = new NF(0.90588236f, 0.16862746f, 0f, 1f);
            oi.elementVisual = new ZK(XOB.A(19970), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 16, (FK)null, commons.ui.visual.TextFormattingType.NONE);
            // The anchors (0, 0.5, 1, 0.5) match QS's message label; the second offset slot is -34
            // here against 2 there.
            oi.bounds = (ZI)new SK(new float[4]
      {
        0.0f,
        0.5f,
        1f,
        0.5f
      }, new float[4] { 0.0f, -34f, 0.0f, 0.0f });
            return oi;
        }
    }
}
