namespace A
{
    /// <summary>
    /// Application-rating form. ZO hosts its page through VJ(RI, OK), like the other panels.
    /// </summary>
    public sealed class VM : RI
    {
        private VM(NK w, RI.PI x, II y) : base(w, x, y)
        {

        }

        public static VM.UM VJ(RI w, OK x)
        {
            return VM.UM.A(w, x);
        }

        /// <summary>
        /// The rating page. listener takes the choice made with the page's buttons and must be set
        /// before the first tap.
        /// </summary>
        public sealed class UM : SI
        {
            public SDB listener;

            private ApplicationRatingRoot mainElement;

            private UM(string w, long x) : base(w, x)
            {
                this.main = (ApplicationRatingRoot) (object) A();
            }

            public ApplicationRatingRoot main
            {
                get
                {
                    return this.mainElement;
                }

                private set
                {
                    this.mainElement = value;
                }
            }

            /// <summary>
            /// Builds the page under the name ZO gives its GJ, builds the root's tree with x and only
            /// then attaches it. The RI argument is not used.
            /// </summary>
            public static VM.UM A(RI w, OK x)
            {
                VM.UM y = new VM.UM(XOB.A(13314), 1342171630000L);
                OI z = new ApplicationRatingRoot(y);
                z.UC(x);
                y.A(z);
                return y;
            }

            public new void A(OI w)
            {
                base.A(w);
                this.main = (ApplicationRatingRoot) w;
            }
        }
    }
}
