/*
 * Shows a list of BEB items through one HS child and keeps an HFB, held in scroller, in step with
 * that list. The handler keyed 13358 swaps in an XEB visual and a fresh HFB that scroller and
 * bounds then share. VJ(List<BEB>) passes the HS's computed width to scroller.E, and the two LK
 * handlers either forward e.rs or call scroller.F(). Only the 13358 handler assigns scroller, so
 * it has to run before any of the others.
 */
using A;
using commons.ints;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace A
{
    public sealed class GS : OI
    {
        /// <summary>
        /// Equals 416, the literal that VJ(List&lt;BEB&gt;) passes to scroller.E as its second
        /// argument.
        /// </summary>
        private const int BarWidth = 0x1A0;
        private HFB scroller;
        private HS itemsContainerField;

        public HS itemsContainer
        {
            get
            {
                return this.itemsContainerField;
            }
            private set
            {
                this.itemsContainerField = value;
            }
        }

        public GS()
        {
        }

        public GS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 6;
            this.name = XOB.A(18899);
            ((OI)this).enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            ((OI)this).bounds = new HFB();
            this.VJ((FJ)new EJ());
            this.itemsContainer = new HS(this.interfacePageContent);
            this.itemsContainer.UC(node);
            ((OI)this).VJ().A(this.itemsContainer);
            // This handler's key is the same one carried by the JI that the closing FD call sends
            // at the end of UC.
            this.AB<JI>(XOB.A(13358), new EventHandler<JI>(this.VJ));
            this.AB<LK>(XOB.A(7404), new EventHandler<LK>(this.VJ));
            this.AB<LK>(XOB.A(7444), new EventHandler<LK>(this.WJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }

        private AS.ZR Page()
        {
            return (AS.ZR)this.interfacePageContent;
        }

        public void VJ(object sender, JI e)
        {
            this.elementVisual = new XEB(CM.YI());
            // The same HFB object goes into both scroller and bounds, so later E and F calls on
            // scroller reach the object that bounds holds.
            this.scroller = new HFB();
            ((OI)this).bounds = (ZI)this.scroller;
        }

        public void VJ(object sender, LK e)
        {
            this.VJ(e.rs);
        }

        public void WJ(object sender, LK e)
        {
            this.scroller.F();
        }

        public void VJ(List<BEB> items)
        {
            float num = this.itemsContainer.VJ(items);
            // Example: three items with fl.A + cj.op of 100 give num = 300, which is passed along
            // with 416.
            this.scroller.E(num, 416f);
        }

        private void VJ(int position)
        {
            this.scroller.E(position);
        }
    }
}
