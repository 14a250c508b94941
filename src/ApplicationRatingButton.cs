namespace A
{
    /// <summary>
    /// One button of the rating panel. A tap passes its choice to the page's listener: rate
    /// (SDB.CH, the name the rating service QG gives rating), later (DH) or never (EH).
    /// </summary>
    public sealed class ApplicationRatingButton : OI
    {
        public enum Choice
        {
            Rate,
            Later,
            Never
        }

        private Choice choice;

        public ApplicationRatingButton(SI w, Choice choice) : base(w)
        {
            this.choice = choice;
        }

        public ApplicationRatingButton()
        {

        }

        public override OI UC(OK w)
        {
            this.id = 4 + (int) this.choice;
            this.name = string.Empty;
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // Stacked down the panel: 0.45, 0.62 and 0.79 of its height.
            this.bounds = new QK(this.elementVisual, new RK(0.5f, 0.45f + 0.17f * (int) this.choice, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
            this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }

        public void VJ(object sender, LK e)
        {
            SDB listener = ((VM.UM) this.interfacePageContent).listener;
            if (this.choice == Choice.Rate)
            {
                listener.CH();
            }
            else if (this.choice == Choice.Later)
            {
                listener.DH();
            }
            else
            {
                listener.EH();
            }
        }
    }
}
