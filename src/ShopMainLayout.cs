/*
 * Builds three element trees. In the shop background tree, ShopMainLayout holds ShopSky, which
 * holds ShopSkyGradient, ShopVillage and ShopClouds, and ShopClouds holds one ShopCloud.
 * ResumeDialog attaches a ResumeDialogPage whose ResumeMainLayout leads through ResumeStartScreen
 * to a ResumeButton made of an image and a text element; the image's OnClicked calls the page's
 * resumeListener. LevelSuccessDialog attaches a page whose layout is a UV. Each UC sets id, name,
 * enabled, clipChildren, color, visual and bounds, builds its children in order with its own
 * interfacePageContent, and ends by passing FD a JI made from XOB.A(13358).
 */
using System;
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
    // main layout 
    public sealed class ShopMainLayout : OI
    {
        /// <summary>
        /// Only UC assigns this, so it is null on a layout whose UC has not run.
        /// </summary>
        public ShopSky sky
        {
            get
            {
                return this.skyField;
            }
            private set
            {
                this.skyField = value;
            }
        }
        private ShopSky skyField;
        
        public ShopMainLayout(SI page):base(page)
        {
        }       
        
        public ShopMainLayout()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            // Ids in the background tree run from 1 to 6, separate from the 33 to 50 used by the
            // shop tabs and exit button. The resume tree restarts at 1, so ids repeat between
            // trees.
            this.id = 1;
            this.name = XOB.A(13349);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // Every element in this file that builds children uses YK.A as its visual; those
            // without children use a BL or a ZK.
            this.elementVisual = YK.A;
            // The same two SK arrays bound ShopSky, ShopClouds, ShopCloud, ShopSkyGradient,
            // ResumeMainLayout, ResumeStartScreen and ResumeButtonText.
            base.bounds = (ZI)new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
            base.VJ((FJ)new EJ());
            // The sky is built with this layout's interfacePageContent, and every level below
            // passes its own on the same way.
            this.sky = new ShopSky(this.interfacePageContent);
            this.sky.UC(context);
            base.VJ().A(this.sky);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
    
    // sky background layout
    public sealed class ShopSky : OI
    {
        // behind the clouds
        public ShopSkyGradient gradient
        {
            get
            {
                return this.gradientField;
            }
            private set
            {
                this.gradientField = value;
            }
        }
        private ShopSkyGradient gradientField;
        
        /// <summary>
        /// Holds the ShopVillage, the second of ShopSky's three children, set between gradient and
        /// clouds.
        /// </summary>
        public ShopVillage background
        {
            get
            {
                return this.backgroundField;
            }
            private set
            {
                this.backgroundField = value;
            }
        }
        private ShopVillage backgroundField;
        
        // clouds
        public ShopClouds clouds
        {
            get
            {
                return this.cloudsField;
            }
            private set
            {
                this.cloudsField = value;
            }
        }
        private ShopClouds cloudsField;
        
        public ShopSky(SI page):base(page)
        {
        }       
        
        public ShopSky()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            this.id = 2;
            // The name comes from XOB.A(13268), the same call that names ShopDialogPage.
            this.name = XOB.A(13268);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            base.bounds = (ZI)new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
            base.VJ((FJ)new EJ());
            // Gradient, village and clouds are added in that order, and their ids 3, 4 and 5
            // follow the same order. Each is kept in a property that only this method assigns.
            this.gradient = new ShopSkyGradient(this.interfacePageContent);
            this.gradient.UC(context);
            base.VJ().A(this.gradient);
            this.background = new ShopVillage(this.interfacePageContent);
            this.background.UC(context);
            base.VJ().A(this.background);
            this.clouds = new ShopClouds(this.interfacePageContent);
            this.clouds.UC(context);
            base.VJ().A(this.clouds);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
    
    // Деревня
    public sealed class ShopVillage : OI
    {
       
        public ShopVillage(SI page):base(page)
        {
        }       
        
        public ShopVillage()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            this.id = 4;
            this.name = XOB.A(21417);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // Uses IM.JF() with XOB.A(10323), the pair shared by ShopCloud and ShopSkyGradient,
            // whereas the shop tabs and the resume image pair a CM method with XOB.A(10382).
            this.elementVisual = new BL(IM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10323), new XK(1f, 1f));
            // The only IM-based element bounded by a QK around its visual; ShopCloud and
            // ShopSkyGradient use the SK arrays instead.
            base.bounds = (ZI)new QK(this.elementVisual, new RK(.5f, 0f, 0f, 0f), new RK(.5f, 0f, 0f, 0f));
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
    
    public sealed class ShopClouds : OI
    {
        
        public ShopCloud cloudRef
        {
            get
            {
                return this.cloudRefField;
            }
            private set
            {
                this.cloudRefField = value;
            }
        }
        private ShopCloud cloudRefField;
        
        public ShopClouds(SI page):base(page)
        {
        }       
        
        public ShopClouds()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            this.id = 5;
            this.name = XOB.A(21438);
            base.enabled = true;
            this.clipChildren = false;
            // The fourth NF value is 0.8 here and 1 on every other element in this file.
            this.color = new NF(1f, 1f, 1f, 0.8f);
            this.elementVisual = YK.A;
            base.bounds = (ZI)new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
            base.VJ((FJ)new EJ());
            // Holds exactly one ShopCloud, kept in cloudRef and added as the only child.
            this.cloudRef = new ShopCloud(this.interfacePageContent);
            this.cloudRef.UC(context);
            base.VJ().A(this.cloudRef);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
    
    // cloud
    public sealed class ShopCloud : OI
    {
        /// <summary>
        /// Null until UC runs; it then holds the UK instance that UC hands to VJ under
        /// XOB.A(21468).
        /// </summary>
        public UK move
        {
            get
            {
                return this.moveField;
            }
            private set
            {
                this.moveField = value;
            }
        }
        private UK moveField;
        
        public ShopCloud(SI page):base(page)
        {
        }       
        
        public ShopCloud()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            this.id = 6;
            this.name = XOB.A(21451);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(IM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10323), new XK(1f, 1f));
            base.bounds = (ZI)new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
            // A new UK is built on each UC call, so calling UC again replaces the instance kept in
            // move.
            this.move = new UK(0.3f, true, new TK(1f, 0f, 0f, 0f));
            // ShopCloud is the only element here that calls the two-argument VJ, and it never
            // calls VJ with an EJ; it adds no children.
            this.VJ(XOB.A(21468), this.move);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
    
    public sealed class ShopSkyGradient : OI
    {
       
        public ShopSkyGradient(SI page):base(page)
        {
        }       
        
        public ShopSkyGradient()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            this.id = 3;
            this.name = XOB.A(21477);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            // Apart from id, name and the UK that ShopCloud adds, this element is set up exactly
            // like ShopCloud: same visual arguments, color and SK bounds.
            this.elementVisual = new BL(IM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10323), new XK(1f, 1f));
            base.bounds = (ZI)new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }

    public sealed class ResumeDialog : RI
    {
        public ResumeDialogPage main
        {
            get
            {
                // The cast is unchecked, as in ShopDialog.mainLayout, and throws
                // InvalidCastException if mw is not a ResumeDialogPage.
                return (ResumeDialogPage)this.mw;
            }
        }
        
        private ResumeDialog(NK context, RI.PI mode, II style):base(context, mode, style)
        {
        }
        // dialog factory method
        public static ResumeDialog Create(NK context, RI.PI mode)
        {
            // Defaults the style to XL.E, as LevelSuccessDialog does, where ShopDialog uses XL.B.
            return ResumeDialog.Create(context, mode, XL.E);
        }
        
        // dialog factory method
        public static ResumeDialog Create(NK context, RI.PI mode, II style)
        {
            ResumeDialog dialog = new ResumeDialog(context, mode, style);
            // Same order as ShopDialog.Create: the page is attached through VJ before YC is
            // called.
            dialog.VJ(ResumeDialog.ResumeDialogPage.Create(dialog, context));
            dialog.YC();
            return dialog;
        }
        
        
       // dialog page factory method
        public static ResumeDialog.ResumeDialogPage CreatePage(RI dialog, OK context)
        {
            return ResumeDialog.ResumeDialogPage.Create(dialog, context);
        }


        // The dialog page
        public sealed class ResumeDialogPage : SI
        {
            /// <summary>
            /// Public and unset until SetResumeListener or a direct assignment gives it a value.
            /// ResumeButtonImage.OnClicked calls CI on it without a null check, so it must be set
            /// before that handler runs, or a NullReferenceException follows.
            /// </summary>
            public NFB resumeListener;

            // page main layout
            public ResumeMainLayout main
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
            private ResumeMainLayout mainField;
            
            private ResumeDialogPage(string pageName, long timestamp):base(pageName, timestamp)
            {
                // As in ShopDialogPage, main starts from whatever A() yields and is replaced when
                // Create calls A(layout).
                this.main = (ResumeMainLayout)this.A();
            }
            
            // factory method
            public static ResumeDialog.ResumeDialogPage Create(RI dialog, OK context)
            {
                // The page name comes from XOB.A(16484), the same call that names
                // ResumeStartScreen.
                ResumeDialog.ResumeDialogPage page = new ResumeDialog.ResumeDialogPage(XOB.A(16484), 1336149636000L);
                OI layout = new ResumeMainLayout(page);
                layout.UC(context);
                page.A(layout);
                return page;
            }
            
            public void A(OI layout)
            {
                base.A(layout);
                // main is recorded after base.A, so a layout of the wrong type reaches the base
                // page before the cast throws.
                this.main = (ResumeMainLayout)layout;
            }
            
            public void SetResumeListener(NFB listener)
            {
                // Replaces any earlier listener; assigning null makes the next OnClicked call
                // throw NullReferenceException.
                this.resumeListener =  listener;
            }
        }
    }
    
    // main layout 
    public sealed class ResumeMainLayout : OI
    {
        
        public ResumeStartScreen startScreen
        {
            get
            {
                return this.startScreenField;
            }
            private set
            {
                this.startScreenField = value;
            }
        }
        private ResumeStartScreen startScreenField;
        
        public ResumeMainLayout(SI page):base(page)
        {
        }       
        
        public ResumeMainLayout()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            // Id 1 and the name from XOB.A(13349) are the same values ShopMainLayout uses.
            this.id = 1;
            this.name = XOB.A(13349);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            base.bounds = (ZI)new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
            base.VJ((FJ)new EJ());
            // The start screen is the only child and is kept in startScreen.
            this.startScreen = new ResumeStartScreen(this.interfacePageContent);
            this.startScreen.UC(context);
            base.VJ().A(this.startScreen);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
    
    public sealed class ResumeStartScreen : OI
    {
      
        public ResumeStartScreen(SI page):base(page)
        {
        }       
        
        public ResumeStartScreen()
        {
        }

        // The reference to the resume button
        public ResumeButton resumeButton
        {
            get
            {
                return this.resumeButtonField;
            }
            private set
            {
                this.resumeButtonField = value;
            }
        }
        private ResumeButton resumeButtonField;
        
        // element factory method
        public override OI UC(OK context)
        {
            this.id = 2;
            this.name = XOB.A(16484);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            base.bounds = (ZI)new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
            base.VJ((FJ)new EJ());
            // The start screen adds only the button; ids continue with 2 here and 3 on the button.
            this.resumeButton = new ResumeButton(this.interfacePageContent);
            this.resumeButton.UC(context);
            base.VJ().A(this.resumeButton);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
    
    // the resume button
    public sealed class ResumeButton : OI
    {
        // главное изображение кнопки
        public ResumeButtonImage image
        {
            get
            {
                return this.imageField;
            }
            private set
            {
                this.imageField = value;
            }
        }
        private ResumeButtonImage imageField;
        
        // text layout
        public ResumeButtonText text
        {
            get
            {
                return this.textField;
            }
            private set
            {
                this.textField = value;
            }
        }
        private ResumeButtonText textField;
        
        public ResumeButton(SI page):base(page)
        {
        }       
        
        public ResumeButton()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            this.id = 3;
            this.name = XOB.A(21494);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            // The only SK in this file whose arrays are not {0, 0, 1, 1} and all zeros: {0.3,
            // 0.15, 0.7, 0.65} with offsets {0, -10, 0, -10}.
            base.bounds = (ZI)new SK(new float[]{0.3f, 0.15f, 0.7f, 0.65f}, new float[]{0f, - 10f, 0f, - 10f});
            base.VJ((FJ)new EJ());
            // The image is added before the text. Only the image registers an OnClicked handler,
            // so neither this element nor the text has one here.
            this.image = new ResumeButtonImage(this.interfacePageContent);
            this.image.UC(context);
            base.VJ().A(this.image);
            this.text = new ResumeButtonText(this.interfacePageContent);
            this.text.UC(context);
            base.VJ().A(this.text);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }
    
    // main button graphic
    public sealed class ResumeButtonImage : OI
    {
       
        public ResumeButtonImage(SI page):base(page)
        {
        }       
        
        public ResumeButtonImage()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            this.id = 4;
            this.name = XOB.A(21519);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.GF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            base.bounds = (ZI)new QK(this.elementVisual, new RK(.5f, .5f, 0f, 0f), new RK(.5f, .5f, 0f, 0f));
            // Registered under XOB.A(7383), the key also used by ShopExitButton and the shop tabs.
            this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.OnClicked));
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
        
        private ResumeDialog.ResumeDialogPage GetResumePage()
        {
            // Throws InvalidCastException if this image was built for a page that is not a
            // ResumeDialogPage.
            return (ResumeDialog.ResumeDialogPage)this.interfacePageContent;
        }
        
        public void OnClicked(object sender, LK args)
        {
            // The listener is read from the page at call time, so a listener set after the tree is
            // built still applies. If no listener is set, this line throws NullReferenceException.
            this.GetResumePage().resumeListener.CI();
        }
    }
    
    // text layout
    public sealed class ResumeButtonText : OI
    {
       
        public ResumeButtonText(SI page):base(page)
        {
        }       
        
        public ResumeButtonText()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            this.id = 5;
            this.name = XOB.A(21530);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(0.4627451f, 0.08235294f, 0f, 1f);
            // A ZK visual like the label in AffordableCostumesIcon, with 32 as its fourth argument
            // where that label passes 18.
            this.elementVisual = new ZK(XOB.A(21539), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 32, (FK)null, commons.ui.visual.TextFormattingType.NONE);
            base.bounds = (ZI)new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
    }

    public sealed class LevelSuccessDialog : RI
    {
        public LevelSuccessDialogPage main
        {
            get
            {
                return (LevelSuccessDialogPage)this.mw;
            }
        }
        
        private LevelSuccessDialog(NK context, RI.PI mode, II style):base(context, mode, style)
        {
        }
        // dialog factory method
        public static LevelSuccessDialog Create(NK context, RI.PI mode)
        {
            // Defaults the style to XL.E, the same as ResumeDialog.
            return LevelSuccessDialog.Create(context, mode, XL.E);
        }
        
        // dialog factory method
        public static LevelSuccessDialog Create(NK context, RI.PI mode, II style)
        {
            LevelSuccessDialog dialog = new LevelSuccessDialog(context, mode, style);
            dialog.VJ(LevelSuccessDialog.LevelSuccessDialogPage.Create(dialog, context));
            dialog.YC();
            return dialog;
        }
        
        
       // dialog page factory method
        public static LevelSuccessDialog.LevelSuccessDialogPage CreatePage(RI dialog, OK context)
        {
            return LevelSuccessDialog.LevelSuccessDialogPage.Create(dialog, context);
        }


        // The dialog page
        public sealed class LevelSuccessDialogPage : SI
        {
            public PFB successListener;

            // page main layout
            public UV main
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
            private UV mainField;
            
            private LevelSuccessDialogPage(string pageName, long timestamp):base(pageName, timestamp)
            {
                // main starts from whatever this.A() yields; the cast to UV throws if that is
                // another element type, and Create replaces it through A(layout).
                this.main = (UV)this.A();
            }
            
            // factory method
            public static LevelSuccessDialog.LevelSuccessDialogPage Create(RI dialog, OK context)
            {
                LevelSuccessDialog.LevelSuccessDialogPage page = new LevelSuccessDialog.LevelSuccessDialogPage(XOB.A(16548), 1336149636000L);
                // The layout is a UV built with this page and given its UC call before A records
                // it in main.
                OI layout = new UV(page);
                layout.UC(context);
                page.A(layout);
                return page;
            }
            
            public void A(OI layout)
            {
                base.A(layout);
                this.main = (UV)layout;
            }
            public void SetContinueAction(System.Action function)
            {
                // Hands function straight to main.levelSuccessScreen.Hide. main must already be
                // set, which Create ensures through A(layout); otherwise this line throws
                // NullReferenceException.
                this.main.levelSuccessScreen.Hide(function);
            }
        }
    }
}
