/*
 * Middle layer of the rating page, id 2, between the root and the panel. UC copies the root's
 * full-size bounds and visual YK.A, adds an EJ container, then builds the panel, runs its UC, adds
 * it and raises XOB.A(13358).
 */
namespace A
{
    /// <summary>
    /// Full-size layer of the rating page that holds the panel.
    /// </summary>
    public sealed class ApplicationRatingScreen : OI
    {
        private ApplicationRatingPanel panelElement;

        public ApplicationRatingScreen(SI w) : base(w)
        {

        }

        public ApplicationRatingScreen()
        {

        }

        public ApplicationRatingPanel panel
        {
            get
            {
                return this.panelElement;
            }

            private set
            {
                this.panelElement = value;
            }
        }

        public override OI UC(OK w)
        {
            this.id = 2;
            this.name = string.Empty;
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            this.bounds = new SK(new float[]{0f, 0f, 1f, 1f}, new float[4]);
            this.VJ(new EJ());
            // The panel gets this screen's page content; each button later casts it to VM.UM to
            // find its listener.
            this.panel = new ApplicationRatingPanel(this.interfacePageContent);
            this.panel.UC(w);
            this.VJ().A(this.panel);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
}
