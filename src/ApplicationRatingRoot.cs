/*
 * Top element of the rating page, id 1, and unlike the screen, panel and buttons it has a name,
 * XOB.A(13349). UC makes it full-size, gives it an EJ container, then builds the screen, runs its
 * UC, adds it and raises XOB.A(13358) last.
 */
namespace A
{
    /// <summary>
    /// Root of the rating page: one full-size child, the rating screen.
    /// </summary>
    public sealed class ApplicationRatingRoot : OI
    {
        private ApplicationRatingScreen applicationRatingScreenElement;

        public ApplicationRatingRoot(SI w) : base(w)
        {

        }

        public ApplicationRatingRoot()
        {

        }

        public ApplicationRatingScreen applicationRatingScreen
        {
            get
            {
                return this.applicationRatingScreenElement;
            }

            private set
            {
                this.applicationRatingScreenElement = value;
            }
        }

        public override OI UC(OK w)
        {
            this.id = 1;
            this.name = XOB.A(13349);
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            // Bounds of fractions 0 to 1 with four zero values, the same as the screen's.
            this.bounds = new SK(new float[]{0f, 0f, 1f, 1f}, new float[4]);
            this.VJ(new EJ());
            // The screen gets this root's page content, which is passed on down to the buttons.
            this.applicationRatingScreen = new ApplicationRatingScreen(this.interfacePageContent);
            this.applicationRatingScreen.UC(w);
            this.VJ().A(this.applicationRatingScreen);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
}
