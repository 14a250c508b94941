namespace A
{
    /// <summary>
    /// Shop title banner, the shop's counterpart of QS: it starts out of view and slides in with
    /// appearance when the shop opens and out with disappearance when it closes.
    /// </summary>
    public sealed class YU : OI
    {
        private UK appearanceField;

        private UK disappearanceField;

        private UK initField;

        public UK appearance
        {
            get
            {
                return this.appearanceField;
            }

            private set
            {
                this.appearanceField = value;
            }
        }

        public UK disappearance
        {
            get
            {
                return this.disappearanceField;
            }

            private set
            {
                this.disappearanceField = value;
            }
        }

        public YU(SI content) : base(content)
        {

        }

        public YU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 3;
            this.name = string.Empty;
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.EJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // Hangs above the panel's top centre, like the inventory title.
            this.bounds = new QK(this.elementVisual, new RK(0.5f, 0f, 0f, 5f), new RK(0.5f, 1f, 0f, 0f));
            this.appearance = new UK(0.2f, true, new TK(0f, 1f, 0f, 0f));
            this.VJ(XOB.A(15257), this.appearance);
            this.disappearance = new UK(0.2f, false, new TK(0f, 1f, 0f, 0f));
            this.VJ(XOB.A(15230), this.disappearance);
            // The short init animation puts the banner out of view until the shop opens.
            this.initField = new UK(0.01f, false, new TK(0f, 1f, 0f, 0f));
            this.AB<JI>(XOB.A(13358), new System.EventHandler<JI>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }

        public void VJ(object sender, JI e)
        {
            this.WJ(this.initField, (System.Action) null);
        }
    }
}
