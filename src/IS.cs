/*
 * Builds one item element and fills it from a BEB. UC sets the background, installs an EJ, then
 * creates seven sub-elements in a fixed order: PS, MS, OS, NS, LS, JS and KS. Their own UC calls
 * give them ids 9 through 17, with OS's two labels at 12 and 13. The handler keyed 7052 reads data
 * as a BEB and writes its values into those elements or under keys. The LK handler keyed 7383
 * passes contents.A to the page and calls D, unless bhf is set.
 */
using A;
using commons.strings;
using commons.ui;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class IS : OI
    {
        private PS itemPictureField;
        private MS descriptionField;
        private OS itemFrameField;
        private NS fuelConsumptionDelayField;
        private LS damagePerHitField;
        private JS accelerationField;
        private KS collisionRadiusField;

        public PS itemPicture
        {
            get
            {
                return this.itemPictureField;
            }
            private set
            {
                this.itemPictureField = value;
            }
        }

        public MS description
        {
            get
            {
                return this.descriptionField;
            }
            private set
            {
                this.descriptionField = value;
            }
        }

        public OS itemFrame
        {
            get
            {
                return this.itemFrameField;
            }
            private set
            {
                this.itemFrameField = value;
            }
        }

        public NS fuelConsumptionDelay
        {
            get
            {
                return this.fuelConsumptionDelayField;
            }
            private set
            {
                this.fuelConsumptionDelayField = value;
            }
        }

        public LS damagePerHit
        {
            get
            {
                return this.damagePerHitField;
            }
            private set
            {
                this.damagePerHitField = value;
            }
        }

        public JS acceleration
        {
            get
            {
                return this.accelerationField;
            }
            private set
            {
                this.accelerationField = value;
            }
        }

        public KS collisionRadius
        {
            get
            {
                return this.collisionRadiusField;
            }
            private set
            {
                this.collisionRadiusField = value;
            }
        }

        public IS()
        {
        }

        public IS(SI scene)
            : base(scene)
        {
        }

        public override OI UC(OK node)
        {
            this.id = 8;
            this.name = XOB.A(18974);
            ((OI)this).enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // Same BL arguments as OS's visual, including CM.VI() and key 10382.
            this.elementVisual = new BL(CM.VI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            ((OI)this).bounds = new QK(this.elementVisual, new RK(0.5f, 0.5f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
            // The EJ is installed before any sub-element is added through VJ().A.
            this.VJ((FJ)new EJ());
            // Each sub-element is built on this element's interfacePageContent, initialised by its
            // own UC(node) and added right away; the add order follows the id order 9 to 17.
            this.itemPicture = new PS(this.interfacePageContent);
            this.itemPicture.UC(node);
            ((OI)this).VJ().A(this.itemPicture);
            this.description = new MS(this.interfacePageContent);
            this.description.UC(node);
            ((OI)this).VJ().A(this.description);
            this.itemFrame = new OS(this.interfacePageContent);
            this.itemFrame.UC(node);
            ((OI)this).VJ().A(this.itemFrame);
            this.fuelConsumptionDelay = new NS(this.interfacePageContent);
            this.fuelConsumptionDelay.UC(node);
            ((OI)this).VJ().A(this.fuelConsumptionDelay);
            this.damagePerHit = new LS(this.interfacePageContent);
            this.damagePerHit.UC(node);
            ((OI)this).VJ().A(this.damagePerHit);
            this.acceleration = new JS(this.interfacePageContent);
            this.acceleration.UC(node);
            ((OI)this).VJ().A(this.acceleration);
            this.collisionRadius = new KS(this.interfacePageContent);
            this.collisionRadius.UC(node);
            ((OI)this).VJ().A(this.collisionRadius);
            // Unlike GS, the JI handler here uses key 7052, not 13358, so its key differs from the
            // one in the JI passed to FD below.
            this.AB<JI>(XOB.A(7052), new System.EventHandler<JI>(this.VJ));
            // Key 7383 is also the key RS uses for its LK handler.
            this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI)this;
        }

        private AS.ZR Page()
        {
            return (AS.ZR)this.interfacePageContent;
        }

        public void VJ(object sender, JI e)
        {
            // The cast is explicit: data that is not a BEB throws InvalidCastException, and null
            // data leaves contents null, so the next line throws NullReferenceException.
            BEB contents = (BEB)((OI)this).data;
            ((OI)this).VJ().A(XOB.A(19001), (object)contents.bgy);
            ((OI)this).VJ().A(XOB.A(19022), (object)contents.B);
            ((BL)this.itemPicture.elementVisual).WJ = contents.C;
            ((ZK)this.description.elementVisual).outline.color = contents.bha;
            // This replaces MS's starting color (1, 0, 1, 1) with the value from the BEB.
            this.description.color = contents.bgz;
            ((OI)this).VJ().A(XOB.A(19055), (object)contents.bhb);
            ((OI)this).VJ().A(XOB.A(19104), (object)contents.bhc);
            ((OI)this).VJ().A(XOB.A(19153), (object)contents.bhd);
            ((OI)this).VJ().A(XOB.A(19218), (object)contents.bhe);
            // Only a true bhf writes the frame's WJ; a false value leaves whatever the frame's BL
            // already holds.
            if (contents.bhf)
                ((BL)(object)this.itemFrame.elementVisual).WJ = XOB.A(19273);
        }

        public void VJ(object sender, LK e)
        {
            BEB contents = (BEB)((OI)this).data;
            // A true bhf makes this handler do nothing; it is the same flag that changed the frame
            // in the JI handler.
            if (contents.bhf)
                return;
            // OH receives contents.A before D is called on the same page. Page() casts
            // interfacePageContent to AS.ZR each time, so the page must be of that type.
            this.Page().A().OH(contents.A);
            this.Page().D();
        }
    }
}
