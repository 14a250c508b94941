/*
 * Builds the rating panel. UC sets the panel's own id, look and bounds, then makes each of the
 * three ApplicationRatingButtons over the same page content, runs its UC and adds it as a child,
 * and raises XOB.A(13358) last. The three properties return null until UC has run.
 */
namespace A
{
    /// <summary>
    /// Centred rating panel with its three buttons, added top to bottom: rate, later, never.
    /// </summary>
    public sealed class ApplicationRatingPanel : OI
    {
        private ApplicationRatingButton rateButtonElement;

        private ApplicationRatingButton laterButtonElement;

        private ApplicationRatingButton neverButtonElement;

        public ApplicationRatingPanel(SI w) : base(w)
        {

        }

        public ApplicationRatingPanel()
        {

        }

        public ApplicationRatingButton rateButton
        {
            get
            {
                return this.rateButtonElement;
            }

            private set
            {
                this.rateButtonElement = value;
            }
        }

        public ApplicationRatingButton laterButton
        {
            get
            {
                return this.laterButtonElement;
            }

            private set
            {
                this.laterButtonElement = value;
            }
        }

        public ApplicationRatingButton neverButton
        {
            get
            {
                return this.neverButtonElement;
            }

            private set
            {
                this.neverButtonElement = value;
            }
        }

        public override OI UC(OK w)
        {
            // Id 3 sits between the screen (2) and the buttons, which take 4, 5 and 6 from their
            // choice.
            this.id = 3;
            this.name = string.Empty;
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.KF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            this.bounds = new QK(this.elementVisual, new RK(0.5f, 0.55f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
            // The EJ container is set before any child is added through VJ().
            this.VJ(new EJ());
            this.rateButton = new ApplicationRatingButton(this.interfacePageContent, ApplicationRatingButton.Choice.Rate);
            // Each button runs its own UC before it is added, so it joins the panel with its id,
            // bounds and tap handler already set.
            this.rateButton.UC(w);
            this.VJ().A(this.rateButton);
            this.laterButton = new ApplicationRatingButton(this.interfacePageContent, ApplicationRatingButton.Choice.Later);
            this.laterButton.UC(w);
            this.VJ().A(this.laterButton);
            this.neverButton = new ApplicationRatingButton(this.interfacePageContent, ApplicationRatingButton.Choice.Never);
            this.neverButton.UC(w);
            this.VJ().A(this.neverButton);
            // Raised only after all three buttons are children.
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
}
