/*
 * Creates a TS around an SS scene whose root is a US. The factory builds the TS, makes the scene
 * with SS.A and hands it over through VJ(SI). Only then does it call YC, so YC runs with the scene
 * already attached. SS keeps the root typed as US in main and carries one FEB, set and read
 * through its A overloads.
 */
using A;
using commons.ints;
using commons.ui;
using commons.ui.focus;
using commons.ui.layouts;
using commons.ui.visual;

namespace A
{
    public sealed class TS : RI
    {
        private TS(NK node, RI.PI parent, II options)
            : base(node, parent, options)
        {
        }

        public static TS VJ(NK node, RI.PI parent)
        {
            // When no options are given, XL.E is used.
            return TS.VJ(node, parent, XL.E);
        }

        public static TS VJ(NK node, RI.PI parent, II options)
        {
            TS ts = new TS(node, parent, options);
            ts.VJ((SI)TS.SS.A((RI)ts, (OK)node));
            ts.YC();
            return ts;
        }

        public static TS.SS VJ(RI owner, OK node)
        {
            return TS.SS.A(owner, node);
        }

        public new TS.SS VJ()
        {
            return (TS.SS)this.mw;
        }

        public sealed class SS : SI
        {
            private FEB payload;
            private US mainField;

            private SS(string sceneName, long version)
                : base(sceneName, version)
            {
                // The base. qualifier is needed here: inside SS, a plain A() call would resolve to
                // the FEB getter declared below.
                this.main = (US)base.A();
            }

            public US main
            {
                get
                {
                    return this.mainField;
                }
                private set
                {
                    this.mainField = value;
                }
            }

            public static TS.SS A(RI owner, OK node)
            {
                TS.SS ss = new TS.SS(XOB.A(16207), 1336149636000L);
                OI oi = (OI)new US((SI)ss);
                oi.UC(node);
                ss.A(oi);
                return ss;
            }

            /// <summary>
            /// This hides the base method rather than overriding it, so a call made through an SI
            /// reference runs only the base version and leaves main unchanged.
            /// </summary>
            public new void A(OI root)
            {
                base.A(root);
                this.main = (US)root;
            }

            public new FEB A()
            {
                return this.payload;
            }

            public void A(FEB value)
            {
                this.payload = value;
            }
        }
    }
}
