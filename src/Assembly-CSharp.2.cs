/*
 * Sets up the app when its Unity object starts, then drives it every frame. Start sets screen and
 * quality options, opens logging and calls InitGame, which builds the game, the platform messaging
 * layer and the services in a fixed order, passing most of them to UG.A under a type. Update
 * advances the game and then YG each frame until a fatal error sets halted, and HandleFatalError
 * reports the error and quits outside the editor. Pause and resume go to the lifecycle object, and
 * native messages go to the platform receiver. AOB adds a user data store to its base context.
 */
using System;
using System.IO;
using UnityEngine;
using A;
public sealed class Main : MonoBehaviour
{
    public Main()
    {
    }
    
    private void Start()
    {
        // -1 is Unity's never-sleep value, so the screen stays on while the app runs.
        Screen.sleepTimeout = -1;
        // Auto-rotation may reach the two landscape orientations but neither portrait orientation.
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;
        Screen.orientation = ScreenOrientation.AutoRotation;
        if (Application.isWebPlayer || Application.isEditor)
        {
            // 4x multisampling is used only in the web player and the editor.
            QualitySettings.antiAliasing = 4;
        }
        if (Application.isEditor)
        {
            // Keeps the editor updating when its window loses focus.
            Application.runInBackground = true;
        }
        // Logging must exist before the two messages below and before InitGame, which logs through
        // this.log.
        this.InitLogging();
        this.log.B(XOB.A(42636));
        this.log.B(XOB.A(42715));
        this.InitGame();
        // ZNB sends its first message a few frames later, so it is added only after InitGame has
        // set up messaging.
        base.gameObject.AddComponent<ZNB>();
    }
    
    /// <summary>
    /// Creates this.log and, outside the web player, also sends log output to a file whose path
    /// starts with persistentDataPath.
    /// </summary>
    private void InitLogging()
    {
        this.log = ME.A(typeof(Main));
        if (!Application.isWebPlayer)
        {
            string text = Application.persistentDataPath + XOB.A(42758);
            ME.A(new FileLogAppender(new FileInfo(text)));
            this.log.A(XOB.A(42799) + text);
        }
    }
    
    /// <summary>
    /// Each step relies on the ones before it; any exception skips the rest, is logged and goes to
    /// HandleFatalError, which sets halted so Update does nothing afterwards.
    /// </summary>
    private void InitGame()
    {
        this.log.B(XOB.A(42834));
        try
        {
            QW.ccz();
            YG yg = new YG();
            UG.A<YG>(yg);
            VH vh = new VH();
            UG.A<VH>(vh);
            yg.VJ(vh);
            XG xg = new XG();
            UG.A<XG>(xg);
            yg.VJ(xg);
            YL.A();
            string gameVersion;
            // QW.E wins when it is not null; BKB supplies the version only otherwise.
            if (QW.E != null)
            {
                gameVersion = QW.E;
            }
            else
            {
                BKB bkb = new BKB();
                gameVersion = bkb.A();
            }
            NG uiSettings = this.CreateUiSettings();
            XL.A(uiSettings);
            WJB wjb = new WJB();
            UG.A<WJB>(wjb);
            TJB tjb = new AOB(gameVersion, uiSettings, wjb);
            tjb.B().BC(XOB.A(7086));
            tjb.B().BC(XOB.A(10382));
            IGB igb = new IGB();
            // Must run before the game is built, because the PJB cast below reads back what
            // RegisterServices passed for SJB.
            this.InitServices(tjb, igb);
            SX sx = new SX(tjb.H());
            this.game = new YW(new VW(tjb, igb), sx);
            // appLifecycle is set only once the game exists, so it stays null if anything above
            // throws.
            this.appLifecycle = new YHB(this.game);
            UG.A<YHB>(this.appLifecycle);
            // The cast relies on RegisterServices having passed a PJB for SJB; any other SJB there
            // would make this line throw.
            PJB pjb = (PJB)UG.A<SJB>();
            pjb.VJ(this.game);
            this.log.A(XOB.A(42855));
            if (Debug.isDebugBuild)
            {
                this.debugTools.A((BMB)tjb.B());
            }
        }
        catch (Exception ex)
        {
            this.log.D(XOB.A(42880), ex);
            this.HandleFatalError(ex);
        }
    }

    private NG CreateUiSettings()
    {
        // When QW.amh is set, QW.ami replaces the real screen size.
        global::A.GL gl = (!QW.amh) ? new global::A.GL(Screen.width, Screen.height) : QW.ami;
        this.log.B(XOB.A(42933) + gl.B);
        // gl.B of 480 or more selects scale 2 and HD: 640 gives 2 and HD, 320 gives 1 and LD, and
        // exactly 480 already counts as HD.
        float bx = (float)((gl.B >= 480) ? 2 : 1);
        I.bx = bx;
        NG.UIResolution uiresolution = (gl.B >= 480) ? NG.UIResolution.HD : NG.UIResolution.LD;
        NG ng = new NG(uiresolution, false);
        this.log.B(XOB.A(42966) + ng);
        return ng;
    }

    /// <summary>
    /// Messaging comes first because CreateStoreService and the RMB constructor read
    /// UG.A&lt;ZMB&gt;(), and RegisterServices reads IH and KH for XJB and AKB.
    /// </summary>
    private void InitServices(TJB gameContext, IGB igb)
    {
        ZG zg = this.InitMessaging(gameContext);
        this.RegisterServices(gameContext, zg, igb);
    }
    
    private ZG InitMessaging(TJB gameContext)
    {
        WMB wmb = this.CreatePlatformBridge();
        // SMB's constructor hooks itself to the bridge's receiver, so messages coming in through
        // that receiver reach SMB.
        UG.A<ZMB>(new SMB(wmb.A(), wmb.B()));
        ZG zg = new HMB();
        // HMB is wrapped in SG, and the wrapper is what is passed to UG.A and returned.
        zg = new SG(zg);
        UG.A<ZG>(zg);
        IH ih;
        KH kh;
        // With QW.aml set, one JMB fills both the IH and the KH role; otherwise each role gets its
        // own object.
        if (QW.aml)
        {
            JMB jmb = new JMB(gameContext.GJ().chb());
            ih = jmb;
            kh = jmb;
        }
        else
        {
            ih = new EH();
            kh = new GH();
        }
        UG.A<IH>(ih);
        UG.A<KH>(kh);
        return zg;
    }
    
    private void RegisterServices(TJB gameContext, ZG zg, IGB igb)
    {
        MMB mmb = this.CreateStoreService();
        UG.A<MMB>(mmb);
        UG.A<JIB>(new HIB(mmb));
        FLB flb = new FLB();
        UG.A<FLB>(flb);
        // flb.VJ is called only after flb has been passed to UG.A.
        flb.VJ();
        UG.A<YJB>(new YJB(zg));
        UG.A<XJB>(new XJB(UG.A<IH>()));
        UG.A<AKB>(new AKB(UG.A<KH>()));
        ZHB zhb = new ZHB(WL.A);
        UG.A<ZHB>(zhb);
        // serverClient is created before every service below that takes it; if anything earlier
        // throws it stays null, which HandleFatalError checks.
        this.serverClient = new JJB(zg, new KF(new CLB(), QW.C), XOB.A(27297));
        UG.A<LJB>(this.serverClient);
        UG.A<YG>().VJ(this.serverClient);
        UG.A<YIB>(new TIB(this.serverClient));
        UG.A<CJB>(BJB.VJ(zg));
        UG.A<FE>(new WKB(this.CreateCameraBackend()));
        UG.A<SJB>(new PJB(this.serverClient, gameContext.C(), igb));
        UG.A<VG>(new GMB());
        UG.A<QG>(new QG(zg, gameContext.C(), XOB.A(42991)));
        UG.A<AIB>(new AIB());
        UG.A<DIB>(new DIB(zg, this.serverClient));
        UG.A<SIB>(new RIB(this.serverClient, zg));
        MG mg = gameContext.B();
        UG.A<PIB>(new PIB(mg.GC(), mg.EC()));
    }

    private VKB CreateCameraBackend()
    {
        // Backends are tried in the order SKB, XKB, then RKB as the fallback.
        if (SKB.VJ())
        {
            // The SKB backend is a component on the first Camera found; it is added only when
            // missing, so later calls reuse the same component.
            Camera camera = (Camera)UnityEngine.Object.FindObjectOfType(typeof(Camera));
            SKB skb = camera.GetComponent<SKB>();
            if (skb == null)
            {
                camera.gameObject.AddComponent<SKB>();
                skb = camera.GetComponent<SKB>();
            }
            return skb;
        }
        if (XKB.VJ())
        {
            return new XKB();
        }
        return new RKB();
    }

    private WMB CreatePlatformBridge()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            BNB bnb = new BNB();
            // Only the Android and iOS bridges set systemMessageReceiver; elsewhere
            // onMessageFromSystem only logs.
            this.systemMessageReceiver = bnb.C();
            return bnb;
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            SNB snb = new SNB();
            this.systemMessageReceiver = snb.C();
            return snb;
        }
        // Debug builds on other platforms get TNB, whose channel is also handed to YB.A under a
        // name; release builds there get WNB.
        if (Debug.isDebugBuild)
        {
            TNB tnb = new TNB(YB.A());
            YB.A(XOB.A(43010), tnb.C());
            return tnb;
        }
        return new WNB();
    }
    
    private MMB CreateStoreService()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return new RMB();
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            return new PMB(UG.A<ZMB>());
        }
        // In the editor Application.platform reports an editor platform, so the editor skips both
        // mobile cases and gets LMB.
        if (Application.isEditor)
        {
            return new LMB();
        }
        return new KMB();
    }
    
    private void Update()
    {
        if (this.halted)
        {
            return;
        }
        if (Application.isEditor)
        {
            // Clears color and depth to magenta in every editor frame, so any pixel that nothing
            // draws shows up plainly.
            UnityEngine.GL.Clear(true, true, new Color(1f, 0f, 1f));
        }
        if (Debug.isDebugBuild)
        {
            this.debugUpdater.A();
        }
        ML.A();
        try
        {
            this.game.Z();
        }
        catch (Exception ex)
        {
            // The inner try makes sure a failure while logging cannot skip HandleFatalError.
            try
            {
                this.log.D(XOB.A(43029), ex);
            }
            catch
            {
            }
            // halted only takes effect on the next frame, so the YG step below still runs in this
            // one.
            this.HandleFatalError(ex);
        }
        try
        {
            // Errors from this step are only logged and do not halt the app.
            UG.A<YG>().Z();
        }
        catch (Exception ex)
        {
            this.log.D(XOB.A(43078), ex);
        }
    }

    private void HandleFatalError(Exception error)
    {
        // In the editor the app keeps running but halted; elsewhere the error is reported when
        // possible and the app quits.
        if (!Application.isEditor)
        {
            // Before RegisterServices there is no server client to report to.
            if (this.serverClient != null)
            {
                this.serverClient.WJ(error.Message + XOB.A(272) + error.StackTrace);
            }
            Application.Quit();
        }
        this.halted = true;
    }
    
    private void OnApplicationPause(bool pause)
    {
        // Does nothing before InitGame has set up the lifecycle in Start.
        if (this.appLifecycle != null)
        {
            // pause true goes to NE; false, which is a resume, goes to ME.
            if (pause)
            {
                this.log.B(XOB.A(43147));
                this.appLifecycle.NE();
                return;
            }
            this.log.B(XOB.A(43184));
            this.appLifecycle.ME();
        }
    }
    
    private void OnApplicationQuit()
    {
        // YB.cae runs only while its debug mode flag is set.
        if (YB.DEBUG_MODE_ACTIVE)
        {
            YB.cae();
        }
    }
    
    private void onMessageFromSystem(string message)
    {
        // This is the same VMB that SMB was hooked to in InitMessaging, so these messages travel
        // on to SMB.
        if (this.systemMessageReceiver != null)
        {
            this.systemMessageReceiver.RJ(message);
            return;
        }
        this.log.C(XOB.A(43225));
    }

    private YW game;
    private VMB systemMessageReceiver;
    private JJB serverClient;
    private LE log;
    private GKB debugTools = new GKB();
    private JL debugUpdater = new JL();
    private bool halted;
    private YHB appLifecycle;
}
namespace A
{
    /// <summary>
    /// Game context that also holds a user data store; GJ builds a new UJB on each call from
    /// B().GC(), the context itself and that store.
    /// </summary>
    internal sealed class AOB : CKB, K, TJB
    {
        public AOB(string gameVersion, NG uiSettings, WJB userDataStore) : base(gameVersion, uiSettings)
        {
            this.userDataStore = userDataStore;
        }
        
        public UJB GJ()
        {
            return new UJB(this.B().GC(), this, this.userDataStore);
        }

        private WJB userDataStore;
    }
}
