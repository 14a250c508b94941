/*
 * Builds three interface screens and runs the panels and HUD buttons of the last one. HO, NO and
 * XO each have a static VJ factory that makes a page, builds that page's root element tree through
 * UC and attaches the page to a new screen. HO's tree sends clicks to the page's afr field. NO's
 * exit button plays the panel's disapperance animation and then runs aft.BG. XO.WO keeps HUD
 * buttons in groups and keeps panels in a table keyed by TO. K must fill both before panels are
 * shown or hidden by TO.
 */
namespace A {

  /// <summary>
  /// Screen whose page is HO.GO. The constructor is private, so instances come only from the static
  /// VJ factories.
  /// </summary>
  public sealed class HO : RI {

    private HO(NK context, RI.PI placement, II transition) : base(context, placement, transition) { }

    /// <summary>
    /// Uses XL.E as the transition when none is given.
    /// </summary>
    public static HO VJ(NK context, RI.PI placement) {
      return VJ(context, placement, XL.E);
    }

    /// <summary>
    /// GO.A builds the whole page tree before the screen receives it through VJ(page), and YC runs
    /// last on the screen that already holds the page.
    /// </summary>
    public static HO VJ(NK context, RI.PI placement, II transition) {
      HO screen = new HO(context, placement, transition);
      screen.VJ(HO.GO.A(screen, context));
      screen.YC();
      return screen;
    }

    /// <summary>
    /// Builds a page for the owner without creating or attaching a screen.
    /// </summary>
    public static HO.GO VJ(RI owner, OK context) {
      return HO.GO.A(owner, context);
    }

    /// <summary>
    /// Returns base.mw cast to HO.GO. Because this is declared with new, a call made through an RI
    /// reference reaches the base VJ() instead.
    /// </summary>
    public new HO.GO VJ() {
      return (HO.GO) base.mw;
    }
    /// <summary>
    /// Page for the HO screen. main follows the root element, and afr receives the clicks from the
    /// background, push view and skip button.
    /// </summary>
    public sealed class GO : SI {
      /// <summary>
      /// No shown code assigns it. It must be set before the first click, because the handlers in
      /// JO, KO and LO dereference it directly.
      /// </summary>
      public ZDB afr;
      private IO mainElement;

      private GO(string pageName, long timestamp) : base(pageName, timestamp) {
        // main starts from base A() cast to IO and is replaced when A(root) attaches a root.
        main = (IO) A();
      }

      public IO main {
        get { return mainElement; }
        private set { mainElement = value; }
      }

      /// <summary>
      /// Makes the page, builds the IO tree with UC and only then attaches it, so main points at a
      /// fully built root.
      /// </summary>
      public static HO.GO A(RI owner, OK context) {
        HO.GO page = new HO.GO(XOB.A(14942), 1342171630000L);
        OI root = new IO(page);
        root.UC(context);
        page.A(root);
        return page;
      }

      /// <summary>
      /// Runs base.A first and then updates main, so the base page and main refer to the same root.
      /// </summary>
      public void A(OI root) {
        base.A(root);
        main = (IO) root;
      }

    }
  }
  /// <summary>
  /// Root element of the HO page. It has a single child, the JO background.
  /// </summary>
  public sealed class IO : OI {
    private JO backgroundElement;


    public IO(SI page) : base(page) {
    }

    public IO() {
    }

    public JO bg {
      get { return backgroundElement; }
      private set { backgroundElement = value; }
    }

    /// <summary>
    /// Sets the element's own fields first, then creates the child on the same page, lets the child
    /// build its subtree with the same context and adds it. Returning this lets the factory treat
    /// the result as an OI.
    /// </summary>
    override public OI UC(OK context) {
      id = 1;
      name = "helpScreen";
      enabled = true;
      clipChildren = false;
      color = new NF(1.0f, 1.0f, 1.0f, 1.0f);
      elementVisual = YK.A;
      bounds = new SK(new float[] { 0, 0, 1, 1 }, new float[] { 0, 0, 0, 0 });
      VJ(new EJ());
      // The child gets interfacePageContent so that its click handlers can later cast that back to
      // HO.GO.
      bg = new JO(interfacePageContent);
      bg.UC(context);
      VJ().A(bg);
      // elements initialization code:
      {
        FD(new JI("goToMainScreenAndResumeGame"));
      }

      return this;
    }
  }
  /// <summary>
  /// Background layer that holds the push view. A click on it calls LH on afr.
  /// </summary>
  public sealed class JO : OI {
    private KO pushScreenElement;


    public JO(SI page) : base(page) {
    }

    public JO() {
    }

    public KO pushScreen {
      get { return pushScreenElement; }
      private set { pushScreenElement = value; }
    }

    /// <summary>
    /// Same sequence as IO.UC: own fields first, then one child built and added.
    /// </summary>
    override public OI UC(OK context) {
      id = 2;
      name = "helpScreenBackground";
      base.enabled = true;
      clipChildren = false;
      // This is the only element in the document whose fourth color component is 0 rather than 1.
      color = new NF(1.0f, 1.0f, 1.0f, 0.0f);
      elementVisual = new BL(CM.HF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1, 1));
      base.bounds = new SK(new float[] { 0, 0, 1, 1 }, new float[] { 0, 0, 0, 0 });
      VJ(new EJ());
      pushScreen = new KO(interfacePageContent);
      pushScreen.UC(context);
      VJ().A(pushScreen);
      // elements initialization code:
      {
        // Pairs the click event id with VJ below, so a click leads to afr.LH().
        AB<LK>(Button.onClickEventId, VJ);
        FD(new JI("goToMainScreenAndResumeGame"));
      }

      return this;
    }

    /// <summary>
    /// The cast works only when this element was created for an HO.GO page.
    /// </summary>
    private HO.GO HowToPlayPage() {
      return (HO.GO) interfacePageContent;
    }

    public void VJ(object sender, LK args) {
      HowToPlayPage().afr.LH();
    }
  }
  /// <summary>
  /// Middle layer that holds the skip button. Its click calls MH on afr, while JO and LO call LH.
  /// </summary>
  public sealed class KO : OI {
    private LO skipButtonElement;


    public KO(SI page) : base(page) {
    }

    public KO() {
    }

    public LO skipButton {
      get { return skipButtonElement; }
      private set { skipButtonElement = value; }
    }

    override public OI UC(OK context) {
      id = 3;
      name = "pushScreenView";
      base.enabled = true;
      clipChildren = false;
      color = new NF(1.0f, 1.0f, 1.0f, 1.0f);
      elementVisual = new BL(CM.HF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1, 1));
      // Bounds come from YDB instead of the SK or QK forms used by the other elements here.
      base.bounds = new YDB();
      VJ(new EJ());
      skipButton = new LO(interfacePageContent);
      skipButton.UC(context);
      VJ().A(skipButton);
      // elements initialization code:
      {
        AB<LK>(Button.onClickEventId, VJ);
        FD(new JI("goToMainScreenAndResumeGame"));
      }

      return this;
    }

    private HO.GO HowToPlayPage() {
      return (HO.GO) interfacePageContent;
    }

    public void VJ(object sender, LK args) {
      HowToPlayPage().afr.MH();
    }
  }
  /// <summary>
  /// Leaf button with no children, so its UC never calls VJ(new EJ()).
  /// </summary>
  public sealed class LO : OI {

    public LO(SI page) : base(page) {
    }

    public LO() {
    }

    override public OI UC(OK context) {
      id = 4;
      name = "pushScreenSkip";
      base.enabled = true;
      clipChildren = false;
      color = new NF(1.0f, 1.0f, 1.0f, 1.0f);
      elementVisual = new BL(CM.MF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1, 1));
      // QK reads elementVisual, so the visual must be assigned first, as the line above does.
      base.bounds = new QK(elementVisual, new RK(1f, 0, 0, 0), new RK(0.5f, 0.5f, 7f, -7f));
      // elements initialization code:
      {
        AB<LK>(Button.onClickEventId, VJ);
        FD(new JI("goToMainScreenAndResumeGame"));
      }

      return this;
    }

    private HO.GO HowToPlayPage() {
      return (HO.GO) interfacePageContent;
    }

    public void VJ(object sender, LK args) {
      HowToPlayPage().afr.LH();
    }
  }
  /// <summary>
  /// Help screen, built and attached in the same order as HO, with MO as its page.
  /// </summary>
  public sealed class NO : RI {

    private NO(NK context, RI.PI placement, II transition) : base(context, placement, transition) { }

    public static NO VJ(NK context, RI.PI placement) {
      return VJ(context, placement, XL.E);
    }

    public static NO VJ(NK context, RI.PI placement, II transition) {
      NO screen = new NO(context, placement, transition);
      screen.VJ(NO.MO.A(screen, context));
      screen.YC();
      return screen;
    }

    public static NO.MO VJ(RI owner, OK context) {
      return NO.MO.A(owner, context);
    }

    public new NO.MO VJ() {
      return (NO.MO) base.mw;
    }
    /// <summary>
    /// Page for the help screen. aft supplies the callback that the exit button passes on.
    /// </summary>
    public sealed class MO : SI {
      public JDB aft;
      private OO mainElement;

      private MO(string pageName, long timestamp) : base(pageName, timestamp) {
        main = (OO) A();
      }

      public OO main {
        get { return mainElement; }
        private set { mainElement = value; }
      }

      public static NO.MO A(RI owner, OK context) {
        // Unlike HO.GO, the page name is a literal string, and the timestamp constant is
        // different.
        NO.MO page = new NO.MO("HelpInterface", 1336149636000L);
        OI root = new OO(page);
        root.UC(context);
        page.A(root);
        return page;
      }

      public void A(OI root) {
        base.A(root);
        main = (OO) root;
      }

      /// <summary>
      /// Goes through OO.helpScreen to PO.VJ(Action), which passes onHidden to WJ together with the
      /// disapperance animation.
      /// </summary>
      public void A(System.Action onHidden) {
        main.helpScreen.VJ(onHidden);
      }
    }
  }
  /// <summary>
  /// Root of the help page, built like IO but with PO as its child.
  /// </summary>
  public sealed class OO : OI {
    private PO helpScreenElement;


    public OO(SI page) : base(page) {
    }

    public OO() {
    }

    public PO helpScreen {
      get { return helpScreenElement; }
      private set { helpScreenElement = value; }
    }

    override public OI UC(OK context) {
      id = 1;
      name = "helpScreen";
      enabled = true;
      clipChildren = false;
      color = new NF(1.0f, 1.0f, 1.0f, 1.0f);
      elementVisual = YK.A;
      bounds = new SK(new float[] { 0, 0, 1, 1 }, new float[] { 0, 0, 0, 0 });
      VJ(new EJ());
      helpScreen = new PO(interfacePageContent);
      helpScreen.UC(context);
      VJ().A(helpScreen);
      // elements initialization code:
      {
        FD(new JI("goToMainScreenAndResumeGame"));
      }

      return this;
    }
  }
  /// <summary>
  /// Help panel that contains helpPanel and exitButton and owns the two named animations used to
  /// show and hide it.
  /// </summary>
  public sealed class PO : OI {
    private RO helpPanelElement;
    private QO exitButtonElement;
    private UK apperanceAnimation;
    private UK disapperanceAnimation;


    public PO(SI page) : base(page) {
    }

    public PO() {
    }

    public RO helpPanel {
      get { return helpPanelElement; }
      private set { helpPanelElement = value; }
    }

    public QO exitButton {
      get { return exitButtonElement; }
      private set { exitButtonElement = value; }
    }

    public UK apperance {
      get { return apperanceAnimation; }
      private set { apperanceAnimation = value; }
    }

    public UK disapperance {
      get { return disapperanceAnimation; }
      private set { disapperanceAnimation = value; }
    }

    /// <summary>
    /// Children are added before the animations are registered. The event handler is attached after
    /// both.
    /// </summary>
    override public OI UC(OK context) {
      id = 2;
      name = "panel";
      base.enabled = true;
      clipChildren = false;
      color = new NF(1.0f, 1.0f, 1.0f, 1.0f);
      elementVisual = YK.A;
      base.bounds = new SK(new float[] { 0, 0, 1, 1 }, new float[] { 0, 0, 0, 0 });
      VJ(new EJ());
      helpPanel = new RO(interfacePageContent);
      helpPanel.UC(context);
      VJ().A(helpPanel);
      exitButton = new QO(interfacePageContent);
      exitButton.UC(context);
      VJ().A(exitButton);
      // Both animations use 0.3f. They differ in the boolean (true versus false) and in the sign
      // of the first TK component (1 versus -1). Each is registered under its field name through
      // VJ(name, animation).
      apperance = new UK(0.3f, true, new TK(1f, 0, 0, 0));
      VJ("apperance", apperance);
      disapperance = new UK(0.3f, false, new TK(-1f, 0, 0, 0));
      VJ("disapperance", disapperance);
      // elements initialization code:
      {
        // This is the only handler for goToMainScreenAndResumeGame in this document, and it plays
        // apperance.
        AB<JI>("goToMainScreenAndResumeGame", VJ);
        FD(new JI("goToMainScreenAndResumeGame"));
      }

      return this;
    }

    private NO.MO HelpPage() {
      return (NO.MO) interfacePageContent;
    }

    public void VJ(object sender, JI args) {
      VJ(apperance);
    }

    /// <summary>
    /// onHidden is handed to WJ as is, to run with the disapperance animation.
    /// </summary>
    public void VJ(System.Action onHidden) {
      WJ(disapperance, onHidden);
    }
  }
  /// <summary>
  /// Exit button of the help panel. Its only child is a text label.
  /// </summary>
  public sealed class QO : OI {

    public QO(SI page) : base(page) {
    }

    public QO() {
    }

    override public OI UC(OK context) {
      id = 9;
      name = "exitButton";
      base.enabled = true;
      clipChildren = false;
      color = new NF(1.0f, 1.0f, 1.0f, 1.0f);
      elementVisual = new BL(CM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1, 1));
      base.bounds = new QK(elementVisual, new RK(0.5f, 0.92f, 0, 0), new RK(0.5f, 0.5f, 0, 0));
      VJ(new EJ());
      VJ().A(CreateLabel(context));
      // elements initialization code:
      {
        AB<LK>(Button.onClickEventId, VJ);
        FD(new JI("goToMainScreenAndResumeGame"));
      }

      return this;
    }

    /// <summary>
    /// The label fills the button through full-size SK bounds and uses the same NF color and
    /// XOB.A(13474) argument as the description label.
    /// </summary>
    private OI CreateLabel(OK context) {
      OI label = new OI(interfacePageContent);
      label.id = 10;
      label.name = System.String.Empty;
      label.enabled = true;
      label.clipChildren = false;
      label.color = new NF(0.4627451f, 0.08235294f, 0f, 1f);
      label.elementVisual = new ZK("Wróć do gry", new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 20, default(FK), commons.ui.visual.TextFormattingType.NONE);
      label.bounds = new SK(new float[] { 0, 0, 1, 1 }, new float[] { 0, 0, 0, 0 });
      return label;
    }

    private NO.MO HelpPage() {
      return (NO.MO) interfacePageContent;
    }

    /// <summary>
    /// aft.BG is read when the click arrives, so aft must be set first. It is then passed through
    /// MO.A and PO.VJ as the callback for disapperance.
    /// </summary>
    public void VJ(object sender, LK args) {
      HelpPage().A(HelpPage().aft.BG);
    }
  }
  /// <summary>
  /// Panel body with five children, added in order: title, description, ship, left planet and right
  /// planet.
  /// </summary>
  public sealed class RO : OI {

    public RO(SI page) : base(page) {
    }

    public RO() {
    }

    override public OI UC(OK context) {
      id = 3;
      name = "helpPanel";
      enabled = true;
      clipChildren = false;
      color = new NF(1.0f, 1.0f, 1.0f, 1.0f);
      elementVisual = new BL(CM.DG(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(2, 2));
      bounds = new QK(elementVisual, new RK(0.5f, 0.45f, 0, 0), new RK(0.5f, 0.5f, 0, 0));
      VJ(new EJ());
      VJ().A(CreateTitle(context));
      VJ().A(CreateDescription(context));
      VJ().A(CreateShipImage(context));
      VJ().A(CreateLeftPlanet(context));
      VJ().A(CreateRightPlanet(context));
      // elements initialization code:
      {
        FD(new JI("goToMainScreenAndResumeGame"));
      }

      return this;
    }

    private OI CreateTitle(OK context) {
      OI label = new OI(interfacePageContent);
      label.id = 4;
      label.name = System.String.Empty;
      label.enabled = true;
      label.clipChildren = false;
      label.color = new NF(1f, 0, 0, 1f);
      // Uses size 30 with top alignment, where the other labels use 20 with vertical centering.
      label.elementVisual = new ZK("Statek i planety", new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.TOP), XOB.A(13474), 30, default(FK), commons.ui.visual.TextFormattingType.NONE);
      label.bounds = new SK(new float[] { 0, 0.1f, 1, 0.1f }, new float[] { 0, 0, 0, 0 });
      return label;
    }

    private OI CreateDescription(OK context) {
      OI label = new OI(interfacePageContent);
      label.id = 5;
      label.name = System.String.Empty;
      label.enabled = true;
      label.clipChildren = false;
      label.color = new NF(0.4627451f, 0.08235294f, 0f, 1f);
      label.elementVisual = new ZK("Steruj statkiem czytając książki", new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 20, default(FK), commons.ui.visual.TextFormattingType.NONE);
      label.bounds = new SK(new float[] { 0, 0.25f, 1, 0.3f }, new float[] { 0, 0, 0, 0 });
      return label;
    }

    private OI CreateShipImage(OK context) {
      OI image = new OI(interfacePageContent);
      image.id = 6;
      image.name = System.String.Empty;
      image.enabled = true;
      image.clipChildren = false;
      image.color = new NF(1f, 1f, 1f, 1f);
      image.elementVisual = new BL(CM.EF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1, 1));
      image.bounds = new QK(image.elementVisual, new RK(0.5f, 0.65f, 0, 0), new RK(0.5f, 0.5f, 0, 0));
      return image;
    }

    private OI CreateLeftPlanet(OK context) {
      OI image = new OI(interfacePageContent);
      image.id = 7;
      image.name = System.String.Empty;
      image.enabled = true;
      image.clipChildren = false;
      image.color = new NF(1f, 1f, 1f, 1f);
      image.elementVisual = new BL(CM.FF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1, 1));
      image.bounds = new QK(image.elementVisual, new RK(0.22f, 0.65f, 0, 0), new RK(0.5f, 0.5f, 0, 0));
      return image;
    }

    private OI CreateRightPlanet(OK context) {
      OI image = new OI(interfacePageContent);
      image.id = 8;
      image.name = System.String.Empty;
      image.enabled = true;
      image.clipChildren = false;
      image.color = new NF(1f, 1f, 1f, 1f);
      // Uses the same CM.FF() image as the left planet, with the first components of the two F
      // values swapped. It sits at 0.78, as far to the right of 0.5 as the left planet's 0.22 is
      // to the left (0.28 each way).
      image.elementVisual = new BL(CM.FF(), new AG(new F(1f, 0f), new F(0f, 1f)), XOB.A(10382), new XK(1, 1));
      image.bounds = new QK(image.elementVisual, new RK(0.78f, 0.65f, 0, 0), new RK(0.5f, 0.5f, 0, 0));
      return image;
    }
  }
  /// <summary>
  /// Main interface screen, built in the same order as HO and NO, with WO as its page.
  /// </summary>
  public sealed class XO : RI {

    private XO(NK context, RI.PI placement, II transition) : base(context, placement, transition) { }

    public static XO VJ(NK context, RI.PI placement) {
      return VJ(context, placement, XL.E);
    }

    public static XO VJ(NK context, RI.PI placement, II transition) {
      XO screen = new XO(context, placement, transition);
      screen.VJ(XO.WO.A(screen, context));
      screen.YC();
      return screen;
    }

    public static XO.WO VJ(RI owner, OK context) {
      return XO.WO.A(owner, context);
    }

    public new XO.WO VJ() {
      return (XO.WO) base.mw;
    }

    public sealed class WO : SI {
      /// <summary>
      /// The four groups that K fills: two ranking buttons, two centre shop and inventory buttons,
      /// two small right-hand buttons and three debug buttons.
      /// </summary>
      private enum HudButtonGroupId : int {
        CENTER_SHOP_INVENTORY,
        RIGHT_SHOP_INVENTORY,
        RANKING,
        DEBUG,
      }
      /// <summary>
      /// Keys for panels. K maps each of the eleven values to exactly one panel.
      /// </summary>
      public enum TO : int {
        A,
        B,
        C,
        D,
        E,
        F,
        G,
        H,
        I,
        J,
        K,
      }

      public MDB afz;
      private YO mainElement;
      /// <summary>
      /// K fills both collections. Before K runs, panels is empty and the TO-based calls throw
      /// KeyNotFoundException.
      /// </summary>
      private MultiMap<HudButtonGroupId, OI> hudButtonsByGroup = new MultiMap<HudButtonGroupId, OI>();
      private System.Collections.Generic.Dictionary<TO, PanelEntry> panels = new System.Collections.Generic.Dictionary<TO, PanelEntry>();

      private WO(string pageName, long timestamp) : base(pageName, timestamp) {
        main = (YO) base.A();
      }

      public YO main {
        get { return mainElement; }
        private set { mainElement = value; }
      }

      public static XO.WO A(RI owner, OK context) {
        XO.WO page = new XO.WO("MainInterface", 1342171630000L);
        OI root = new YO(page);
        root.UC(context);
        page.A(root);
        return page;
      }

      public void A(OI root) {
        base.A(root);
        main = (YO) root;
      }

      /// <summary>
      /// Must be called before A, B, C or D, which dereference afz.
      /// </summary>
      public void A(MDB controller) {
        afz = controller;
      }

      /// <summary>
      /// A through D each forward to one method on afz: CG, DG, EG and FG in turn.
      /// </summary>
      public void A() {
        afz.CG();
      }

      public void B() {
        afz.DG();
      }

      public void C() {
        afz.EG();
      }

      public void D() {
        afz.FG();
      }

      /// <summary>
      /// An empty list means every group falls into the hide branch.
      /// </summary>
      public void E() {
        ShowOnlyGroups(new System.Collections.Generic.List<HudButtonGroupId>());
      }

      /// <summary>
      /// Walks every HudButtonGroupId value, not only the ones passed in. Groups in the list are
      /// shown and all others are hidden. Example: TO.A passes CENTER_SHOP_INVENTORY and RANKING,
      /// so RIGHT_SHOP_INVENTORY and DEBUG are hidden.
      /// </summary>
      private void ShowOnlyGroups(System.Collections.Generic.List<HudButtonGroupId> visibleGroups) {
        System.Array groupIds = System.Enum.GetValues(typeof(HudButtonGroupId));

        foreach (HudButtonGroupId groupId in groupIds) {
          if (visibleGroups.Contains(groupId)) {
            ShowElements(hudButtonsByGroup.getValues(groupId));
          } else {
            HideElements(hudButtonsByGroup.getValues(groupId));
          }
        }
      }

      private void HideElements(System.Collections.Generic.List<OI> elements) {
        SetElementsVisible(elements, XOB.A(15230), false);
      }

      private void ShowElements(System.Collections.Generic.List<OI> elements) {
        SetElementsVisible(elements, XOB.A(15257), true);
      }

      /// <summary>
      /// Elements whose enabled flag already matches the target are skipped, so repeating a request
      /// does not replay their animation.
      /// </summary>
      private static void SetElementsVisible(System.Collections.Generic.List<OI> elements, string animationName, bool visible) {
        foreach (OI element in elements) {
          if (element.enabled == visible) {
            continue;
          }

          new VisibilityAnimator(element).Animate(visible, animationName);
        }
      }

      /// <summary>
      /// Each element gets its own instance, so the Hide callback disables the element it was made
      /// for.
      /// </summary>
      private sealed class VisibilityAnimator {
        private OI element;

        public VisibilityAnimator(OI element) {
          this.element = element;
        }

        /// <summary>
        /// Showing enables the element before the animation so it is visible while the animation
        /// plays. Hiding disables it only in the finish callback.
        /// </summary>
        public void Animate(bool visible, string animationName) {
          System.Action onFinished = null;

          if (visible) {
            element.enabled = visible;
          } else {
            onFinished = Hide;
          }

          // An element without an animation of the given name gets no WJ call. A shown element is
          // still made visible beforehand, and a hidden one is hidden at once.
          UK animation = element.cbx(animationName);

          if (animation != null) {
            element.WJ(animation, onFinished);
          } else if (!visible) {
            Hide();
          }
        }

        public void Hide() {
          element.enabled = false;
        }
      }

      /// <summary>
      /// Enables the panel and sets C, then plays the animation with the same name ShowElements
      /// uses. onAppeared runs only through WJ, so a panel without that animation never triggers
      /// it. ShowOnlyGroups runs at once and does not wait for the animation to finish.
      /// </summary>
      public void A(TO panelId) {
        PanelEntry entry = panels[panelId];
        entry.panel.enabled = true;
        entry.panel.C = true;
        UK animation = entry.panel.cbx(XOB.A(15257));

        if (animation != null) {
          System.Action onAppeared = entry.onAppeared;
          entry.panel.WJ(animation, onAppeared);
        }

        ShowOnlyGroups(entry.visibleGroups);
      }

      /// <summary>
      /// Hides the panel with no callback.
      /// </summary>
      public void B(TO panelId) {
        A(panelId, (System.Action)null);
      }

      /// <summary>
      /// Clears C at once, but leaves the panel enabled until the hide animation finishes. Without
      /// that animation, the panel is disabled and onHidden runs right away, before this method
      /// returns.
      /// </summary>
      public void A(TO panelId, System.Action onHidden) {
        panels[panelId].panel.C = false;
        UK animation = panels[panelId].panel.cbx(XOB.A(15230));

        if (animation != null) {
          System.Action onDisappeared = delegate {
            HidePanel(panels[panelId].panel);

            if (onHidden != null) {
              onHidden();
            }
          };

          panels[panelId].panel.WJ(animation, onDisappeared);
        } else {
          panels[panelId].panel.enabled = false;

          if (onHidden != null) {
            onHidden();
          }
        }
      }

      private static void HidePanel(OI panel) {
        panel.enabled = false;
      }

      /// <summary>
      /// These methods imitate a button press by calling its handler directly with a null sender
      /// and null args. K attaches them only when QW.ams is set.
      /// </summary>
      private void AutoResumeGame() {
        main.startScreenInstance.A.main.startScreen.resumeButton.image.OnClicked((object)null, (LK)null);
      }

      private void AutoUpgradeEnergy() {
        main.levelUpScreenInstance.A.main.levelUpScreen.levelUpPanel.upgradeButtonBar.energyUpgradeButton.A.main.upgradeButton.icon.OnClick((object)null, (LK)null);
      }

      private void AutoGoToNextLevel() {
        main.successPanelInstance.A.main.levelSuccessScreen.levelSuccessPanel.nextLevelButton.OnClick((object)null, (LK)null);
      }

      private void AutoDeclineRating() {
        main.applicationRatingScreenInstance.A.main.applicationRatingScreen.panel.neverButton.VJ((object)null, (LK)null);
      }

      private void AutoConfirmMessage() {
        main.messagePanelInstance.A.main.messagePanel.panel.okButton.VJ((object)null, (LK)null);
      }

      /// <summary>
      /// Must run once, after the main tree exists. A second call throws from Dictionary.Add on the
      /// first duplicate key.
      /// </summary>
      public void K() {
        hudButtonsByGroup.add(HudButtonGroupId.RANKING, (OI) main.hubScreen.playerNameAndRanking);
        hudButtonsByGroup.add(HudButtonGroupId.RANKING, (OI) main.hubScreen.friendAddingButton);
        hudButtonsByGroup.add(HudButtonGroupId.CENTER_SHOP_INVENTORY, (OI) main.hubScreen.inventoryButton);
        hudButtonsByGroup.add(HudButtonGroupId.CENTER_SHOP_INVENTORY, (OI) main.hubScreen.shopButton);
        hudButtonsByGroup.add(HudButtonGroupId.RIGHT_SHOP_INVENTORY, (OI) main.hubScreen.shopButtonSmall);
        hudButtonsByGroup.add(HudButtonGroupId.RIGHT_SHOP_INVENTORY, (OI) main.hubScreen.inventoryButtonSmall);
        hudButtonsByGroup.add(HudButtonGroupId.DEBUG, (OI) main.hubScreen.refillEnergyButton);
        hudButtonsByGroup.add(HudButtonGroupId.DEBUG, (OI) main.hubScreen.refillHealthButton);
        hudButtonsByGroup.add(HudButtonGroupId.DEBUG, (OI) main.hubScreen.refillTreasureButton);
        // Only TO.A, TO.C and TO.H list groups. Every other panel passes none, so showing it hides
        // all four groups. DEBUG is listed by no entry, so showing any panel hides it.
        panels.Add(TO.A, new PanelEntry(main.startScreenInstance, HudButtonGroupId.CENTER_SHOP_INVENTORY, HudButtonGroupId.RANKING));
        panels.Add(TO.D, new PanelEntry(main.applicationRatingScreenInstance));
        panels.Add(TO.C, new PanelEntry(main.cannotPlayScreenInstance, HudButtonGroupId.RIGHT_SHOP_INVENTORY, HudButtonGroupId.RANKING));
        panels.Add(TO.G, new PanelEntry(main.inventoryPanelInstance));
        panels.Add(TO.E, new PanelEntry(main.levelUpScreenInstance));
        panels.Add(TO.B, new PanelEntry(main.rankingScreenInstance));
        panels.Add(TO.F, new PanelEntry(main.shopPanelInstance));
        panels.Add(TO.H, new PanelEntry(main.successPanelInstance, HudButtonGroupId.RIGHT_SHOP_INVENTORY, HudButtonGroupId.RANKING));
        panels.Add(TO.I, new PanelEntry(main.friendAddingPanelInstance));
        panels.Add(TO.J, new PanelEntry(main.messagePanelInstance));
        panels.Add(TO.K, new PanelEntry(main.startPushPanelInstance));
        // These two callbacks are set in every case. The QW.ams block sets other keys, so it does
        // not replace them.
        panels[TO.G].onAppeared = main.inventoryPanelInstance.A.B;
        panels[TO.F].onAppeared = main.shopPanelInstance.A.B;

        if (QW.ams) {
          panels[TO.A].onAppeared = this.AutoResumeGame;
          panels[TO.E].onAppeared = this.AutoUpgradeEnergy;
          panels[TO.H].onAppeared = this.AutoGoToNextLevel;
          panels[TO.D].onAppeared = this.AutoDeclineRating;
          panels[TO.J].onAppeared = this.AutoConfirmMessage;
        }

        // Starts every panel disabled with C cleared, and then every HUD button disabled, so
        // nothing shows until A(TO) is called.
        foreach (PanelEntry entry in panels.Values) {
          entry.panel.enabled = false;
          entry.panel.C = false;
        }

        System.Collections.Generic.ICollection<HudButtonGroupId> groupIds = hudButtonsByGroup.getKeys();

        foreach (HudButtonGroupId groupId in groupIds) {
          System.Collections.Generic.List<OI> buttons = hudButtonsByGroup.getValues(groupId);

          foreach (OI button in buttons) {
            button.enabled = false;
          }
        }
      }

      /// <summary>
      /// One panel together with its onAppeared callback and the HUD groups that stay visible while
      /// it is shown.
      /// </summary>
      private sealed class PanelEntry {
        public OI panel;
        public System.Action onAppeared;
        public System.Collections.Generic.List<HudButtonGroupId> visibleGroups = new System.Collections.Generic.List<HudButtonGroupId>();

        /// <summary>
        /// Because groupIds is a params array, passing no groups leaves visibleGroups empty.
        /// </summary>
        public PanelEntry(OI panel, params HudButtonGroupId[] groupIds) {
          this.panel = panel;
          visibleGroups.AddRange(groupIds);
        }
      }
    }
  }
}
