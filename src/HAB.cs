/*
 * Drives a car scene: a car node (HAB) with its model, smoke particles and two interchangeable
 * motion controllers, a spring-based chase camera (TAB), a scrolling sky background with clouds
 * (YAB) and a speed-multiplier selector (ZAB). NAB owns the scene and must be wired in order:
 * construct it, call VJ(UJB) to load car resources, then VJ(driver, track) to register the car and
 * camera with the driver, before calling Z each frame. Each frame the chase camera updates the
 * frustum, the track updates, the car steps its active controller and rebuilds camera, smoke and
 * model transforms, then everything is drawn. HAB shares its baseOffset, activeOffset, driver and
 * GetSpeedFactor with its controllers, which read them every step.
 */
using System;
using UnityEngine;

namespace A
{
    public sealed class HAB : KE, BY, DY
    {
        /// <summary>
        /// PositionSmoothing and TiltSmoothing feed the height and tilt smoothers in MAB. IdleTilt
        /// and BoostTilt are the tilt targets, and BaseTilt is the tilt used at zero speed factor.
        /// BaseHeight is the height MAB uses at zero speed factor.
        /// </summary>
        internal const float PositionSmoothing = 0.5f, TiltSmoothing = 0.2f, IdleTilt = 0.03f, BoostTilt = -0.15f, BaseTilt = -0.3f, SpinHeight = 25f, BaseHeight = 10f;

        private const float SmokePitch = 0.48f, BoostSmokeScale = 1.2f, BlinkInterval = 0.1f, CameraOffsetScale = 3f, CameraOffsetDivisor = 5f;

        private static readonly G SmokeAnchor = new G(0, 0, 14.5f);
        private static readonly G ModelOffset = new G(0, 10f, -10f);

        private string screenTarget;

        private JAB carModel;

        private LAB smoke;

        /// <summary>
        /// Starts as screenRenderer.cfu() and is replaced whenever a camera is attached; it also
        /// scales the smoke size when drawing.
        /// </summary>
        private float cameraOffset;

        private PF camera;

        private VFB screenRenderer;

        private bool visible;

        /// <summary>
        /// When set, the blink period is shortened to fastBlinkInterval instead of BlinkInterval.
        /// </summary>
        private bool fastBlink;

        /// <summary>
        /// Time accumulated while the driver reports the blinking condition; zero means no blink is
        /// in progress.
        /// </summary>
        private float blinkTime;

        internal FY driver;

        private WBB windowSize;

        /// <summary>
        /// Target for the controller height when the driver's cdt() is false; NAB sets it to -550
        /// through VJ(G).
        /// </summary>
        internal float baseOffset;

        /// <summary>
        /// Target for the controller height when cdt() is true, and the starting bj of a spin; NAB
        /// sets it to -350 through WJ(G).
        /// </summary>
        internal float activeOffset;

        private GAB screenNode;

        private string resourcesPath;

        /// <summary>
        /// Either followController or spinController. Z reads its C and D every frame, so a switch
        /// takes effect on the next frame.
        /// </summary>
        private IAB activeController;

        private IAB spinController;

        private IAB followController;

        /// <summary>
        /// The initializer is overwritten in the constructor with SW.INSTANCE.aoa.
        /// </summary>
        private readonly float fastBlinkInterval = 0.025f;

        public HAB(NF renderer, string resourcesPath, WBB windowSize, VFB screenRenderer)
        {
            this.resourcesPath = resourcesPath;
            this.windowSize = windowSize;
            // Both controllers are built before VJ(G) can run, so their constructors see
            // baseOffset as 0. This is why MAB.A reloads baseOffset on reset.
            spinController = new OAB(this);
            followController = new MAB(this);
            activeController = followController;
            screenTarget = screenRenderer.cft();
            cameraOffset = screenRenderer.cfu();
            screenNode = new GAB(this, renderer);
            this.screenRenderer = screenRenderer;
            // Registers screenNode with the renderer; YB calls WJ with the same node on teardown.
            this.screenRenderer.VJ(screenNode);
            fastBlinkInterval = SW.INSTANCE.aoa;
        }

        /// <summary>
        /// Must run before Z or VC, since carModel and smoke stay null until this point.
        /// </summary>
        public void VJ(XF resources, UJB resourceType)
        {
            screenNode.VJ(resources, resourceType);
            screenNode.VJ(screenTarget, cameraOffset);
            carModel = new JAB(resources, resourceType);
            smoke = new LAB(resourcesPath, resources, resourceType);
        }

        /// <summary>
        /// Replacing a camera carries the quad flag and transform over from the old one, then calls
        /// PB on it. The first camera instead starts from OF.A() moved to -100 on the bk component
        /// of the position field (jm), is hidden with MB(false) and has the quad enabled.
        /// </summary>
        public void VJ(PF camera, float cameraOffset)
        {
            OF dstTransform;
            bool enableQuad;
            if (this.camera != null)
            {
                enableQuad = this.camera.NB();
                dstTransform = this.camera.HB();
                this.camera.PB();
            }
            else
            {
                dstTransform = OF.A();
                dstTransform.jm.bk = -100f;
                camera.MB(false);
                enableQuad = true;
            }
            this.camera = camera;
            this.camera.OB(enableQuad);
            this.camera.IB(dstTransform);
            this.cameraOffset = cameraOffset;
            // The driver may not be attached yet when the camera is set, so the offset is applied
            // only if one exists. VD, in contrast, requires the driver.
            if (driver != null)
            {
                ApplyCameraOffset(driver.VJ().cdh());
            }
        }

        public void VJ(FY driver)
        {
            this.driver = driver;
        }

        public void VJ(G position)
        {
            baseOffset = position.bj;
        }

        public void WJ(G position)
        {
            activeOffset = position.bj;
        }

        /// <summary>
        /// Resets the car for a new run: shows it, resets the smoke, cancels fast blinking and
        /// switches back to the follow controller. It dereferences driver, so VJ(FY) must come
        /// first.
        /// </summary>
        public void VD()
        {
            visible = true;
            smoke.A();
            fastBlink = false;
            activeController = followController;
            activeController.A();
            ApplyCameraOffset(driver.VJ().cdh());
        }

        public void QD(string message)
        {
        }

        public void GD()
        {
            fastBlink = true;
        }

        public void HD()
        {
            fastBlink = false;
        }

        /// <summary>
        /// Switches to the spin controller and restarts it; VD is the only path back to the follow
        /// controller.
        /// </summary>
        public void ZD()
        {
            activeController = spinController;
            activeController.A();
        }

        /// <summary>
        /// Smoke density follows the speed factor, multiplied by 1.2 while cdl() holds. For
        /// example, a factor of 0.5 gives 0.6. The controller advances before Z(float) reads its
        /// new position and rotation.
        /// </summary>
        public void Z(BI gameTime)
        {
            float deltaTime = gameTime.D();
            ZX carInfo = driver.cdq();
            float t = GetSpeedFactor();
            smoke.A(!carInfo.cdl() ? t : t * BoostSmokeScale);
            smoke.B(deltaTime);
            activeController.B(gameTime);
            Z(deltaTime);
        }

        /// <summary>
        /// The camera rotation is built first because the smoke and model transforms are derived
        /// from it, which keeps them attached to the camera's view. Blink is updated last, so the
        /// visibility it sets is used by the next VC call.
        /// </summary>
        public void Z(float deltaTime)
        {
            G deltaPosition = activeController.C();
            G deltaRotation = activeController.D();
            OF transformation = BuildCameraTransform(deltaRotation, deltaPosition);
            B rotation = transformation.cax();
            camera.IB(transformation);
            smoke.transformation = BuildSmokeTransform(deltaRotation, rotation);
            carModel.transformation = BuildModelTransform(rotation);
            UpdateBlink(deltaTime);
        }

        /// <summary>
        /// The model and smoke are drawn only when visible, but the camera always receives the
        /// visibility flag. Blinking therefore hides the camera's own content as well.
        /// </summary>
        public void VC(ZF graphics)
        {
            if (visible)
            {
                carModel.A(graphics);
                smoke.A(graphics, cameraOffset);
            }
            camera.MB(visible);
        }

        public void VJ()
        {
            camera.OB(false);
        }

        public void WJ()
        {
            camera.OB(true);
        }

        /// <summary>
        /// Divides OF() by NF(), then by 0.05, and caps the result at 1, with no lower bound. A
        /// ratio of 0.025 gives 0.5, and a ratio of 0.1 gives 2, which is capped to 1. A zero
        /// divisor with a positive numerator gives infinity, which the cap also turns into 1.
        /// </summary>
        internal float GetSpeedFactor()
        {
            float t = (float)windowSize.OF() / windowSize.NF() / 0.05f;
            if (t > 1)
            {
                return 1;
            }
            return t;
        }

        /// <summary>
        /// The rotation is composed in a fixed order from the bj, bi and bk components of
        /// deltaRotation. The position is copied unchanged into jm.
        /// </summary>
        private OF BuildCameraTransform(G deltaRotation, G deltaPosition)
        {
            OF xf = default;
            B rot = B.C(deltaRotation.bj);
            rot = B.M(rot, B.ag(deltaRotation.bi));
            rot = B.M(rot, B.D(deltaRotation.bk));
            xf.jn = E.A(rot);
            xf.jm = deltaPosition;
            return xf;
        }

        /// <summary>
        /// The smoke origin starts from SmokeAnchor taken through the camera rotation, plus a term
        /// built from the bj rotation component. Its orientation is a fixed SmokePitch combined
        /// with the bk rotation component.
        /// </summary>
        private B BuildSmokeTransform(G rotation, B rollPitchYaw)
        {
            G relativeUp = G.A(SmokeAnchor, rollPitchYaw);
            G back = new G(4f * rotation.bj, 0f, RE.K(rotation.bj));
            B b = B.ag(SmokePitch);
            b = B.M(b, B.D(rotation.bk));
            b.F(G.T(relativeUp, back));
            return b;
        }

        /// <summary>
        /// Only the bj and bi parts of the F() vector of the camera rotation are kept (bk is
        /// zeroed) before ModelOffset is combined with them.
        /// </summary>
        private B BuildModelTransform(B rollPitchYaw)
        {
            G dir = rollPitchYaw.F();
            dir.bk = 0f;
            dir = G.T(dir, ModelOffset);
            return B.bzf(dir);
        }

        /// <summary>
        /// While cdq().A() holds, visibility alternates each interval. With BlinkInterval 0.1, a
        /// blinkTime of 0.15 gives (int)1.5 % 2 = 1, so the car is hidden, and 0.25 gives 2 % 2 =
        /// 0, so it is shown. When the condition ends, the timer is cleared once and the car is
        /// forced visible.
        /// </summary>
        private void UpdateBlink(float deltaTime)
        {
            if (driver.cdq().A())
            {
                float blinkDuration = fastBlink ? fastBlinkInterval : BlinkInterval;
                blinkTime += deltaTime;
                int blinkState = (int)(blinkTime / blinkDuration) % 2;
                visible = blinkState == 0;
            }
            else if (blinkTime > 0f)
            {
                blinkTime = 0f;
                visible = true;
            }
        }

        public void YB()
        {
            if (camera != null)
            {
                camera.PB();
            }
            screenRenderer.WJ(screenNode);
        }

        public void RD(float message)
        {
            ApplyCameraOffset(message);
        }

        /// <summary>
        /// Maps the fraction linearly: 1 gives 1 * 3 / 5 = 0.6, and 0.5 gives 0.3.
        /// </summary>
        private void ApplyCameraOffset(float fraction)
        {
            float offsetMod;
            offsetMod = fraction * CameraOffsetScale / CameraOffsetDivisor;
            camera.QB(offsetMod);
        }

        /// <summary>
        /// The remaining handlers of this node have no effect.
        /// </summary>
        public void OD()
        {
        }

        public void PD()
        {
        }

        public void QD()
        {
        }

        public void SD()
        {
        }

        public void XJ()
        {
        }

        public void TD()
        {
        }

        public void UD()
        {
        }

        public void WD()
        {
        }

        public void XD()
        {
        }

        public void YD()
        {
        }
    }

    /// <summary>
    /// Static car model, loaded once from the resource factory and drawn with the transform that
    /// HAB rebuilds each frame.
    /// </summary>
    public sealed class JAB
    {
        private const float ModelScale = 75f;

        private WF model;

        private B transformationValue;

        public JAB(XF resources, UJB resourceType)
        {
            WJB factories = resourceType.bsm;
            VF aux = new VF(XOB.A(24543));
            aux.A(true);
            aux.B(false);
            aux.A(factories.YJ(XOB.A(24566)));
            aux.A(B.A());
            aux.A(VF.CullMode.Back);
            aux.A(VF.ZTestType.Always);
            // The model is created from the configured VF and looked up under the same key that
            // names the VF.
            model = resources.A(resourceType.A(aux), XOB.A(24543));
        }

        public B transformation
        {
            get
            {
                return transformationValue;
            }
            set
            {
                transformationValue = value;
            }
        }

        /// <summary>
        /// The fixed 75x scale is combined first, then the per-frame transform, so the model is
        /// sized before it is placed.
        /// </summary>
        public void A(ZF graphics)
        {
            B scale = B.E(ModelScale);
            graphics.C(model, B.M(scale, transformation));
        }
    }

    /// <summary>
    /// Smoke particle emitter: the texture region, particle system and per-draw scale, placed by
    /// the transform from HAB.
    /// </summary>
    public sealed class LAB
    {
        private const float SmokeSizeScale = 60.952385f;

        private F textureOffset;

        private F textureSize;

        private RZ particles;

        private float smokeScale;

        private B transformationValue;

        public LAB(string resourcesPath, XF resources, UJB resourceType)
        {
            textureOffset = new F(48f, 118f);
            textureSize = new F(256f, 256f);
            // The sub-region at (48, 118) is combined with the 256x256 size into the offsets
            // shared by the vertex data and the particle system.
            F textureOffsets = F.O(textureOffset, textureSize);

            WJB factories = resourceType.bsm;
            VF aux = new VF(XOB.A(24587));
            aux.A(true);
            aux.B(false);
            aux.A(factories.YJ(resourcesPath));
            aux.A(global::A.B.A());
            aux.A(VF.CullMode.Back);
            System.Collections.Generic.List<SZ> vertexData = SZ.A(textureOffsets, 0.04f);
            NZ mesh = new OZ();

            particles = new RZ(resources, textureOffsets, vertexData, mesh, resourceType.A(aux));
            smokeScale = 1f;
            // The same builder used for the draw scale, given zero, so the smoke has a zero-scale
            // transform until HAB assigns one.
            transformation = global::A.B.E(0f);
        }

        public B transformation
        {
            get
            {
                return transformationValue;
            }
            set
            {
                transformationValue = value;
            }
        }

        public void A(float smokeScale)
        {
            this.smokeScale = smokeScale;
        }

        public void B(float deltaTime)
        {
            particles.A(deltaTime);
        }

        /// <summary>
        /// The size factor is cameraOffset * 60.95 * smokeScale, and the emitter is shifted down by
        /// half the particle height times that factor. With cameraOffset 1 and smokeScale 1.2, the
        /// factor is about 73.1 and the shift is -au * 36.6.
        /// </summary>
        public void A(ZF graphics, float cameraOffset)
        {
            B scale = global::A.B.E(cameraOffset * SmokeSizeScale * smokeScale);
            scale.F(new G(0, -particles.size.au * smokeScale * SmokeSizeScale * cameraOffset / 2f, 0));
            particles.A(graphics, global::A.B.M(scale, transformation));
        }

        public void A()
        {
            particles.A();
        }
    }

    /// <summary>
    /// Follow controller: it smooths the car height toward one of two offsets and the tilt toward
    /// the idle or boost value. Both are scaled by HAB's speed factor.
    /// </summary>
    public sealed class MAB : IAB
    {
        private HAB owner;

        private QY tilt;

        private QY height;

        public MAB(HAB carNode)
        {
            owner = carNode;
            height = new QY(HAB.PositionSmoothing, owner.baseOffset);
            tilt = new QY(HAB.TiltSmoothing, HAB.IdleTilt);
        }

        /// <summary>
        /// Resets the height target to the current baseOffset, which may have changed since
        /// construction, then resets both smoothers through cej.
        /// </summary>
        public void A()
        {
            height.A(owner.baseOffset);
            height.cej();
            tilt.cej();
        }

        public void B(BI gameTime)
        {
            FY fY = owner.driver;
            if (fY.cdt())
            {
                height.A(owner.activeOffset, gameTime);
            }
            else
            {
                height.A(owner.baseOffset, gameTime);
            }
            tilt.A(!fY.cdq().cdl() ? HAB.IdleTilt : HAB.BoostTilt, gameTime);
        }

        /// <summary>
        /// At speed factor 0 the bk height is 10; at 0.5 it is 17.5; at the full factor of 1 it is
        /// 25, the same bk that OAB.A sets for spins.
        /// </summary>
        public G C()
        {
            G positionOffset = new G(0f, height.A(), (owner.GetSpeedFactor() * 15f) + HAB.BaseHeight);
            return positionOffset;
        }

        /// <summary>
        /// The bi tilt interpolates from BaseTilt at factor 0 to the smoothed tilt at factor 1.
        /// With tilt 0.03 and factor 0.5, it is 0.5 * 0.33 - 0.3 = -0.135. The bj and bk components
        /// take -cdm() and a quarter of it, in the component order BuildCameraTransform consumes.
        /// </summary>
        public G D()
        {
            FY fY = owner.driver;
            ZX carInfo = fY.cdq();
            G rotationOffset = new G(owner.GetSpeedFactor() * (tilt.A() - HAB.BaseTilt) + HAB.BaseTilt, 0f - carInfo.cdm(), 0f - (carInfo.cdm() / 4f));
            return rotationOffset;
        }
    }

    /// <summary>
    /// Owns the scene: the frustum, the car, the chase camera and the background, and the per-frame
    /// update and render order between them and the track.
    /// </summary>
    public sealed class NAB : KE
    {
        private FY driver;

        private RAB track;

        private HAB car;

        private YAB background;

        private KAB chaseCamera;

        /// <summary>
        /// Offsets for the chase camera's near and far modes, chosen by TAB.TD and TAB.UD; they
        /// differ only in bk.
        /// </summary>
        private G nearCameraOffset = new G(0f, -505f, 20f);

        private G farCameraOffset = new G(0f, -505f, 65f);

        private LF frustum;

        private ZF graphics;

        private bool hadCamera;

        private const float BaseOffset = -550f, TrackOffset = -350f;

        public NAB(K gameServices, UAB nodeData, SBB localizablePack, VFB screenRenderer)
        {
            graphics = gameServices.D();
            frustum = graphics.B(MF.C);
            frustum.D(0.9599311f);
            frustum.F(30f);
            frustum.H(2500f);

            car = new HAB(nodeData.aza, nodeData.C, localizablePack.FF(), screenRenderer);
            background = new YAB();
            background.VJ(nodeData, gameServices);
            chaseCamera = new TAB();
            chaseCamera.LE(nearCameraOffset, farCameraOffset);
        }

        /// <summary>
        /// The car and the chase camera are registered with the driver only after the car has its
        /// offsets and driver, because the handlers they receive (such as VD) read them.
        /// </summary>
        public void VJ(FY driver, RAB track)
        {
            this.driver = driver;
            this.track = track;
            this.track.A(new F(0f, TrackOffset));
            this.track.A(this.driver);

            car.VJ(new G(0f, BaseOffset, 0));
            car.WJ(new G(0f, TrackOffset, 0));
            car.VJ(this.driver);
            chaseCamera.KE(this.driver);
            this.driver.VJ((DY)chaseCamera);
            this.driver.VJ((DY)car);
            this.driver.VJ((BY)car);
        }

        /// <summary>
        /// The chase camera updates the frustum before the track uses it. The car steps only while
        /// a camera is present, but the background always advances and everything is rendered every
        /// call.
        /// </summary>
        public void Z(BI gameTime, bool hasCamera)
        {
            chaseCamera.Z(gameTime, frustum);
            track.A(gameTime, frustum);

            UpdateCameraState(hasCamera);

            if (hasCamera)
            {
                car.Z(gameTime);
            }
            background.Z(gameTime);

            Render();
        }

        /// <summary>
        /// Acts only on edges. Losing the camera calls car.VJ(), which disables the quad, and
        /// gaining it calls car.WJ(), which enables it. Because hadCamera starts false, a first
        /// call with a camera counts as gaining it.
        /// </summary>
        private void UpdateCameraState(bool hasCamera)
        {
            if (hadCamera && !hasCamera)
            {
                car.VJ();
            }
            else if (!hadCamera)
            {
                if (hasCamera)
                {
                    car.WJ();
                }
            }
            hadCamera = hasCamera;
        }

        private void Render()
        {
            frustum.M();
            track.A(graphics);
            car.VC(graphics);
        }

        /// <summary>
        /// Must be called before the first Z with a camera, or car.Z reaches unloaded smoke and
        /// model.
        /// </summary>
        public void VJ(UJB resourceType)
        {
            car.VJ(graphics.A(), resourceType);
        }

        public void YB()
        {
            car.YB();
            background.YB();
            track.C();
        }
    }

    /// <summary>
    /// Spin controller: it moves the car along a path whose heading swings back and forth while it
    /// advances at a fixed rate.
    /// </summary>
    public sealed class OAB : IAB
    {
        private HAB owner;

        private const float Period = 1.5f, MaxAngle = 0.8975979f, Speed = 350f;

        private G position = new G();

        private float angle;

        private float elapsed;

        public OAB(HAB carNode)
        {
            owner = carNode;
        }

        /// <summary>
        /// Restarts the swing at zero angle and places the car at activeOffset with bk 25, the top
        /// of the follow controller's height range.
        /// </summary>
        public void A()
        {
            elapsed = 0f;
            angle = 0f;
            position.bj = owner.activeOffset;
            position.bk = 25f;
        }

        /// <summary>
        /// The phase completes one 2-pi cycle every Period of 1.5 s, and RE.B of it is scaled by
        /// MaxAngle. Position moves Speed * deltaTime along RE.B and RE.A of that angle. Elapsed
        /// advances after use, so the first step uses phase 0.
        /// </summary>
        public void B(BI gameTime)
        {
            float deltaTime = gameTime.D();

            float normT = elapsed / Period;
            angle = RE.B(normT * 3.1415927f * 2f) * MaxAngle;
            position.bi += -RE.B(angle) * Speed * deltaTime;
            position.bj += RE.A(angle) * Speed * deltaTime;

            elapsed += deltaTime;
        }

        public G C()
        {
            return new G(position.bi, position.bj, position.bk);
        }

        /// <summary>
        /// Returns a bi tilt of 0.03, equal to HAB.IdleTilt, together with the swing angle and half
        /// of it for the other two components.
        /// </summary>
        public G D()
        {
            G result = new G(0.03f, angle, angle / 2f);
            return result;
        }
    }

    /// <summary>
    /// Chase camera: a spring moves a current offset toward a target derived from the car's lateral
    /// position, and the lag between them sets the frustum's shift and roll.
    /// </summary>
    public sealed class TAB : DY, KAB
    {
        private const float LateralStiffness = 2.5f;

        private const float DepthStiffness = 15.4f;

        private const float StepTime = 0.02f;

        private const float FrustumPitch = -1.5707964f;

        private const float LateralShift = 0.25f;

        private const float LateralRoll = -0.00083333335f;

        private FY driver;

        private G stiffness;

        private G velocity;

        private G nearOffset;

        private G farOffset;

        private G baseOffset;

        private G target;

        private G current;

        public void KE(FY cart)
        {
            driver = cart;
        }

        public void YB()
        {
        }

        public void TD()
        {
            baseOffset = nearOffset;
        }

        public void UD()
        {
            baseOffset = farOffset;
        }

        /// <summary>
        /// Snaps current to target and clears velocity, so the first frame after a reset does not
        /// spring in from a stale position.
        /// </summary>
        public void VD()
        {
            Reset();
        }

        public void OD()
        {
        }

        public void PD()
        {
        }

        public void QD(string message)
        {
        }

        public void RD(float message)
        {
        }

        public void SD()
        {
        }

        public void VJ()
        {
        }

        public void WD()
        {
        }

        public void XD()
        {
        }

        public void YD()
        {
        }

        public void ZD()
        {
        }

        public void LE(G a, G b)
        {
            nearOffset = a;
            farOffset = b;
        }

        private void Reset()
        {
            baseOffset = farOffset;
            UpdateTarget();
            stiffness = new G(LateralStiffness, 0f, DepthStiffness);
            current = target;
            velocity = G.A();
        }

        /// <summary>
        /// Stiffness and target are recomputed before simulating, so changes in cdh() or car
        /// position apply in the same frame.
        /// </summary>
        public void Z(BI gameTime, LF frustum)
        {
            UpdateStiffness(driver.VJ().cdh());
            UpdateTarget();
            Simulate(gameTime);
            ApplyTo(frustum);
        }

        /// <summary>
        /// Values below 1 are raised to 1. At 1, this gives (2.5, 0, 15.4), matching Reset; at 2,
        /// it gives (7.5, 0, 30.8), so the lateral component grows faster than depth.
        /// </summary>
        private void UpdateStiffness(float localizedInterpolation)
        {
            if (localizedInterpolation < 1f)
            {
                localizedInterpolation = 1f;
            }
            stiffness.bi = LateralStiffness * ((2f * localizedInterpolation) - 1f);
            stiffness.bj = 0f;
            stiffness.bk = DepthStiffness * localizedInterpolation;
        }

        /// <summary>
        /// The car's value from A() is centered by subtracting half of aru and scaled by RAB.ayb.
        /// When the car sits exactly at half of aru, the target equals baseOffset.
        /// </summary>
        private void UpdateTarget()
        {
            FY fY = driver;
            AY carNode = fY.cdq().cdn();
            float t = carNode.A();
            float dif_t = t - (fY.cdp().ars.aru / 2f);
            target = baseOffset;
            target.bi += dif_t * RAB.ayb;
        }

        /// <summary>
        /// Splits the frame into fixed 0.02 s steps plus a remainder. For example, 0.05 runs steps
        /// of 0.02, 0.02 and 0.01, while exactly 0.02 skips the loop and runs one step. The bj
        /// component is copied from the target rather than simulated.
        /// </summary>
        private void Simulate(BI gameTime)
        {
            float initialOffsetHeigth = target.bk - current.bk;
            float deltaTime = gameTime.D();
            while (deltaTime > StepTime)
            {
                Step(StepTime);
                deltaTime -= StepTime;
            }
            Step(deltaTime);
            current.bj = target.bj;
            float finalOffsetHeigth = target.bk - current.bk;
            // Sign of the product changes when our positions cross
            if (finalOffsetHeigth * initialOffsetHeigth < 0f)
            {
                current.bk = target.bk;
                velocity.bk = 0f;
            }
        }

        /// <summary>
        /// The velocity term is weighted by twice RE.G of each stiffness component, and the gap
        /// between current and target is weighted by G.E of stiffness. A zero or negative step
        /// snaps current onto target instead of integrating.
        /// </summary>
        private void Step(float deltaTime)
        {
            if (deltaTime > 0f)
            {
                G ref3 = new G(2f * RE.G(stiffness.bi), 2f * RE.G(stiffness.bj), 2f * RE.G(stiffness.bk));
                G distance = G.U(current, target);
                G vec4 = G.U(G.V(G.E(stiffness), distance), G.V(ref3, velocity));
                velocity = G.T(velocity, G.H(vec4, deltaTime));
                current = G.T(current, G.H(velocity, deltaTime));
            }
            else
            {
                current = target;
            }
        }

        /// <summary>
        /// Only the lag current.bi - target.bi reaches the frustum, not the absolute lateral
        /// position. A lag of 4 gives a shift of 1 and a roll factor of about -0.0033 applied on
        /// top of the fixed pitch.
        /// </summary>
        private void ApplyTo(LF frustum)
        {
            float f10 = current.bi - target.bi;
            B dstRot = B.ag(FrustumPitch);
            dstRot = B.M(dstRot, B.C(f10 * LateralRoll));
            dstRot.F(new G(f10 * LateralShift, current.bj, current.bk));
            frustum.K(dstRot);
        }
    }

    /// <summary>
    /// Scene data. In the code shown, B suffixes the atlas path, A names the background files, aza
    /// and C go to the car, azc sets the background's top boundary and azd lists the clouds.
    /// </summary>
    public sealed class UAB
    {
        public string A;

        public string B;

        public NF ayz;

        public NF aza;

        public string C;

        public NF azb;

        public float azc;

        public System.Collections.Generic.List<VAB> azd = new System.Collections.Generic.List<VAB>();
    }

    /// <summary>
    /// One cloud. A suffixes its sprite name, aze and B give its start position as fractions of the
    /// layout size, C gives its horizontal speed per second and D scales its size.
    /// </summary>
    public sealed class VAB
    {
        public string A;

        public float aze;

        public float B;

        public float C;

        public float D;
    }


    /// <summary>
    /// Bounds for one cloud: placed once from its fractional start, then scrolled horizontally and
    /// wrapped back to the left edge.
    /// </summary>
    internal sealed class WAB : ZI
    {
        private BL visual;

        private VAB cloud;

        private bool placed;

        private SK layout = new SK(new float[4], new float[4]);

        public WAB(VAB centerData)
        {
            cloud = centerData;
        }

        /// <summary>
        /// C must have supplied the visual first. The first call places the rect: width 1000, aze
        /// 0.2, origSize.A 200 and D 1.5 give left 200 and right 500. Later calls add deltaTime * C
        /// to both horizontal edges.
        /// </summary>
        public void A(float deltaTime, MI resolution, NI scale)
        {
            float[] sourceRect = layout.sf;
            FL origSize = visual.ZC(scale);
            if (!placed)
            {
                sourceRect[0] = resolution.mh.A * cloud.aze;
                sourceRect[1] = resolution.mh.B * cloud.B;
                sourceRect[2] = sourceRect[0] + (origSize.A * cloud.D);
                sourceRect[3] = sourceRect[1] + (origSize.B * cloud.D);

                placed = true;
            }
            else
            {
                float deltaOffset = deltaTime * cloud.C;
                sourceRect[0] += deltaOffset;
                sourceRect[2] += deltaOffset;

                // Once the left edge passes mh.A, the rect restarts just off the left side, with
                // its right edge at 0 and its width unchanged.
                if (sourceRect[0] > resolution.mh.A)
                {
                    sourceRect[2] = 0f;
                    sourceRect[0] = sourceRect[2] - (origSize.A * cloud.D);
                }
            }
            layout.A(deltaTime, resolution, scale);
        }

        public MI B()
        {
            return layout.B();
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the visual is a BL.
        /// </summary>
        public void C(AL graphics)
        {
            visual = (BL)graphics;
        }

        /// <summary>
        /// A copy shares the cloud data but has its own layout and is placed again on its first
        /// update.
        /// </summary>
        public ZI D()
        {
            return new WAB(cloud);
        }
    }

    /// <summary>
    /// Bounds for the background image: full layout width from a fractional top, with height chosen
    /// to keep the image's aspect ratio.
    /// </summary>
    internal sealed class XAB : ZI
    {
        private AL visual;

        private float boundaryOffset;

        private SK layout = new SK(new float[4], new float[4]);

        public XAB(float boundaryOffset)
        {
            this.boundaryOffset = boundaryOffset;
        }

        /// <summary>
        /// The left edge stays 0. With mh 1280x720, origSize 512x256 and boundaryOffset 0.25, the
        /// result is top 180, right 1280 and bottom 180 + 640 = 820; each value is truncated to an
        /// int.
        /// </summary>
        public void A(float deltaTime, MI resolution, NI scale)
        {
            FL origSize = visual.ZC(scale);
            layout.sf[1] = (int)(boundaryOffset * resolution.mh.B);
            layout.sf[2] = (int)resolution.mh.A;
            layout.sf[3] = (int)(resolution.mh.A * origSize.B / origSize.A) + layout.sf[1];
            layout.A(deltaTime, resolution, scale);
        }

        public MI B()
        {
            return layout.B();
        }

        public void C(AL graphics)
        {
            visual = graphics;
        }

        public ZI D()
        {
            return new XAB(boundaryOffset);
        }
    }

    /// <summary>
    /// Builds and runs the sky background scene from a UAB: gradient and background sprites, one
    /// node per cloud, and a shared atlas path.
    /// </summary>
    public sealed class YAB : KE
    {
        private ShopDialog scene;

        private II resources;

        public void VJ(UAB name, K gameServices)
        {
            NK environment = gameServices.H();
            resources = XL.A(XOB.A(24613) + name.B);

            scene = ShopDialog.Create(environment, RI.PI.A, resources);

            ShopSky backgroundNode = scene.mainLayout.main.sky;
            BL backgroundElement = (BL)backgroundNode.gradient.elementVisual;
            string backgroundFile = XOB.A(24622) + name.A;
            backgroundElement.VJ(resources.B(backgroundFile + XOB.A(24635)));
            SetupBackground(name, backgroundNode, backgroundFile);

            AddClouds(name, backgroundNode, environment);

            // The atlas path is applied after the clouds are added, so the cloned cloud nodes
            // receive it too.
            OI layersRoot = scene.mw.A();
            ApplyPath(layersRoot, XOB.A(24613) + name.B);

            scene.mainLayout.RefreshDialog();
        }

        /// <summary>
        /// Walks the whole node tree depth-first and sets atlasName on every BL visual; nodes of
        /// other types are skipped, but their children are still visited.
        /// </summary>
        private void ApplyPath(OI rootNode, string text)
        {
            if (rootNode.elementVisual is BL)
            {
                BL backgroundElement = (BL)rootNode.elementVisual;
                backgroundElement.atlasName = text;
            }

            int j = rootNode.VJ().D();
            for (int i = 0; i < j; i++)
            {
                OI childNode = rootNode.VJ().E(i);
                ApplyPath(childNode, text);
            }
        }

        /// <summary>
        /// Each cloud clones cloudRef, gets a name built from its running index and its own sprite
        /// and WAB bounds, then joins the cloud list. The template is handed to B only after all
        /// clones are made from it.
        /// </summary>
        private void AddClouds(UAB name, ShopSky backgroundNode, OK environment)
        {
            ShopClouds cloudList = backgroundNode.clouds;
            OI cloudSource = cloudList.cloudRef;

            int cloudIndex = 0;
            foreach (VAB cloud in name.azd)
            {
                OI node = cloudSource.VJ(environment);
                node.name = XOB.A(24660) + cloudIndex++;
                ((BL)node.elementVisual).VJ(resources.B(XOB.A(24622) + cloud.A));
                node.bounds = new WAB(cloud);
                ((OI)cloudList).VJ().A(node);
            }
            ((OI)cloudList).VJ().B(cloudSource);
        }

        private void SetupBackground(UAB name, ShopSky backgroundNode, string backgroundFile)
        {
            ((BL)backgroundNode.background.elementVisual).VJ(resources.B(backgroundFile + XOB.A(24671)));
            backgroundNode.background.bounds = new XAB(name.azc);
        }

        public void Z(BI gameTime)
        {
            scene.VC(gameTime.D());
        }

        public void YB()
        {
            scene.WJ();
        }
    }

    /// <summary>
    /// Speed-multiplier selector: three buttons step an index through a fixed table, and each call
    /// pushes the selected factor to the settings.
    /// </summary>
    internal sealed class ZAB
    {
        private static float[] speeds = new float[]
    {
        0f,
        0.25f, 0.5f, 1,
        2f, 4f, 8f, 16f, 32f,
    };

        private ZH settings;

        private AE fasterButton;

        private AE slowerButton;

        private AE resetButton;

        private int speedIndex;

        public ZAB(ZH settings, CE mouseState)
        {
            this.settings = settings;
            fasterButton = new AE(mouseState, YD.B);
            slowerButton = new AE(mouseState, YD.C);
            resetButton = new AE(mouseState, YD.D);

            // With QW.ams, the selector starts at the largest entry, 32; otherwise it starts at 1.
            if (QW.ams)
            {
                speedIndex = speeds.Length - 1;
            }
            else
            {
                ResetSpeed();
            }
        }

        private void ResetSpeed()
        {
            // Finds the entry 1 in the table, which is index 3.
            speedIndex = Array.IndexOf(speeds, 1f);
        }

        /// <summary>
        /// At most one button is handled per call, with priority faster, then slower, then reset.
        /// The index is clamped to 0..8, so pressing faster at 32 stays at 32, and pressing slower
        /// at index 0 keeps a factor of 0. The factor is written on every call, even with no press.
        /// </summary>
        public void B()
        {
            if (fasterButton.A() == AE.ZD.B)
            {
                ++speedIndex;
            }
            else if (slowerButton.A() == AE.ZD.B)
            {
                --speedIndex;
            }
            else if (resetButton.A() == AE.ZD.B)
            {
                ResetSpeed();
            }

            if (speedIndex < 0)
            {
                speedIndex = 0;
            }
            else if (speedIndex >= speeds.Length)
            {
                speedIndex = speeds.Length - 1;
            }
            settings.B(speeds[speedIndex]);
        }
    }
}
