/*
 * Builds the shop dialog and its single page. Create constructs the dialog through the private
 * constructor, attaches a ShopDialogPage with VJ and then calls YC. The page's own Create builds a
 * ShopMainLayout for that page, runs its UC and hands it to A, which passes it to the base page
 * and records it in main.
 */
using rocketBird.ui.factories.veui;
using eng;
using commons.ui.layout;
using commons.ui.factories;
using commons.ui.visual;
using commons.ui;
using elem = commons.ui.element;
using tp.locale;
using tp.resources;
using eng.data.properties;
using eng.data.properties.types;
using eng.data.tables;
using eng.data.tables.types;
using commons.ui.images;
using eng.locale;
using eng.@event;
using eng.data;
using rocketBird.ingame.states.hub.shop;
using tp.commons.utils.geom;

namespace A
{
    public sealed class ShopDialog : RI
    {
        // dialog content
        public ShopDialogPage mainLayout
        {
            get
            {
                // The cast is unchecked and throws InvalidCastException if mw holds a page that is
                // not a ShopDialogPage.
                return (ShopDialogPage)this.mw;
            }
        }
        
        private ShopDialog(NK context, RI.PI mode, II style):base(context, mode, style)
        {
        }
        // dialog factory method
        public static ShopDialog Create(NK context, RI.PI mode)
        {
            // Defaults the style to XL.B, whereas ResumeDialog and LevelSuccessDialog default to
            // XL.E.
            return ShopDialog.Create(context, mode, XL.B);
        }
        
        // dialog factory method
        public static ShopDialog Create(NK context, RI.PI mode, II style)
        {
            ShopDialog dialog = new ShopDialog(context, mode, style);
            dialog.VJ(ShopDialog.ShopDialogPage.Create(dialog, context));
            // YC is called only after the page has been attached through VJ.
            dialog.YC();
            return dialog;
        }
        
        
       // dialog page factory method
        public static ShopDialog.ShopDialogPage CreatePage(RI dialog, OK context)
        {
            return ShopDialog.ShopDialogPage.Create(dialog, context);
        }


        // The dialog page
        public sealed class ShopDialogPage : SI
        {
            // page main layout
            public ShopMainLayout main
            {
                get
                {
                    return mainField;
                }
                private set
                {
                    mainField = value;
                }
            }
            private ShopMainLayout mainField;
            
            private ShopDialogPage(string pageName, long timestamp):base(pageName, timestamp)
            {
                // main takes whatever base.A() yields at construction and throws
                // InvalidCastException if that is another element type. Create then overwrites
                // main through A(layout).
                this.main = (ShopMainLayout)base.A();
            }
            
            // factory method
            public static ShopDialog.ShopDialogPage Create(RI dialog, OK context)
            {
                ShopDialog.ShopDialogPage page = new ShopDialog.ShopDialogPage(XOB.A(13268), 1333638168000L);
                OI layout = new ShopMainLayout(page);
                layout.UC(context);
                page.A(layout);
                return page;
            }
            
            public void A(OI layout)
            {
                base.A(layout);
                // main is stored after base.A(layout), so a layout that is not a ShopMainLayout is
                // passed to the base page first and only then fails the cast.
                this.main = (ShopMainLayout)layout;
            }
            
            public void RefreshDialog()
            {
                // Calls YC on nl, the same-named method that Create calls on a new dialog.
                this.nl.YC();
            }
        }
    }
}
