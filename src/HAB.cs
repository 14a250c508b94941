using System;
using UnityEngine;

namespace A
{
    public sealed class HAB : KE, BY, DY
    {
        internal const float PositionSmoothing = 0.5f, TiltSmoothing = 0.2f, IdleTilt = 0.03f, BoostTilt = -0.15f, BaseTilt = -0.3f, SpinHeight = 25f, BaseHeight = 10f;

        private const float SmokePitch = 0.48f, BoostSmokeScale = 1.2f, BlinkInterval = 0.1f, CameraOffsetScale = 3f, CameraOffsetDivisor = 5f;

        private static readonly G SmokeAnchor = new G(0, 0, 14.5f);
        private static readonly G ModelOffset = new G(0, 10f, -10f);

        private string screenTarget;

        private JAB carModel;

        private LAB smoke;

        private float cameraOffset;

        private PF camera;

        private VFB screenRenderer;

        private bool visible;

        private bool fastBlink;

        private float blinkTime;

        internal FY driver;

        private WBB windowSize;

        internal float baseOffset;

        internal float activeOffset;

        private GAB screenNode;

        private string resourcesPath;

        private IAB activeController;

        private IAB spinController;

        private IAB followController;

        private readonly float fastBlinkInterval = 0.025f;

        public HAB(NF renderer, string resourcesPath, WBB windowSize, VFB screenRenderer)
        {
            this.resourcesPath = resourcesPath;
            this.windowSize = windowSize;
            spinController = new OAB(this);
            followController = new MAB(this);
            activeController = followController;
            screenTarget = screenRenderer.cft();
            cameraOffset = screenRenderer.cfu();
            screenNode = new GAB(this, renderer);
            this.screenRenderer = screenRenderer;
            this.screenRenderer.VJ(screenNode);
            fastBlinkInterval = SW.INSTANCE.aoa;
        }

        public void VJ(XF resources, UJB resourceType)
        {
            screenNode.VJ(resources, resourceType);
            screenNode.VJ(screenTarget, cameraOffset);
            carModel = new JAB(resources, resourceType);
            smoke = new LAB(resourcesPath, resources, resourceType);
        }

        public void VJ(PF camera, float cameraOffset)
        {
            OF dstTransform;
            bool enableQuad;
            // Swapping cameras carries over the previous camera's quad state and transform, and
            // releases the previous camera. The first camera starts hidden, at a depth of -100.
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
            // The offset can only be applied once a driver is set. Before that, VD or RD applies
            // it.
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

        public void ZD()
        {
            activeController = spinController;
            activeController.A();
        }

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

        internal float GetSpeedFactor()
        {
            // The ratio is divided by 0.05 and capped at 1, so the factor saturates once OF
            // reaches 5% of NF. For example, 0.025 gives 0.5.
            float t = (float)windowSize.OF() / windowSize.NF() / 0.05f;
            if (t > 1)
            {
                return 1;
            }
            return t;
        }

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

        private B BuildSmokeTransform(G rotation, B rollPitchYaw)
        {
            G relativeUp = G.A(SmokeAnchor, rollPitchYaw);
            G back = new G(4f * rotation.bj, 0f, RE.K(rotation.bj));
            B b = B.ag(SmokePitch);
            b = B.M(b, B.D(rotation.bk));
            b.F(G.T(relativeUp, back));
            return b;
        }

        private B BuildModelTransform(B rollPitchYaw)
        {
            G dir = rollPitchYaw.F();
            dir.bk = 0f;
            dir = G.T(dir, ModelOffset);
            return B.bzf(dir);
        }

        private void UpdateBlink(float deltaTime)
        {
            if (driver.cdq().A())
            {
                float blinkDuration = fastBlink ? fastBlinkInterval : BlinkInterval;
                blinkTime += deltaTime;
                // blinkTime alternates between visible and hidden every blinkDuration. For
                // example, with 0.1 s, a blinkTime of 0.25 s gives state 0, which is visible.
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

        private void ApplyCameraOffset(float fraction)
        {
            float offsetMod;
            // Scales the fraction by 3/5. For example, 1.0 gives 0.6.
            offsetMod = fraction * CameraOffsetScale / CameraOffsetDivisor;
            camera.QB(offsetMod);
        }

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

        public void A(ZF graphics)
        {
            B scale = B.E(ModelScale);
            graphics.C(model, B.M(scale, transformation));
        }
    }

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

        public G C()
        {
            // The height grows with speed, from BaseHeight 10 at rest up to 25 at the full factor.
            G positionOffset = new G(0f, height.A(), (owner.GetSpeedFactor() * 15f) + HAB.BaseHeight);
            return positionOffset;
        }

        public G D()
        {
            FY fY = owner.driver;
            ZX carInfo = fY.cdq();
            // The tilt is blended from BaseTilt toward the smoothed tilt by the speed factor. The
            // car's cdm value drives the yaw and a quarter-size roll.
            G rotationOffset = new G(owner.GetSpeedFactor() * (tilt.A() - HAB.BaseTilt) + HAB.BaseTilt, 0f - carInfo.cdm(), 0f - (carInfo.cdm() / 4f));
            return rotationOffset;
        }
    }

    public sealed class NAB : KE
    {
        private FY driver;

        private RAB track;

        private HAB car;

        private YAB background;

        private KAB chaseCamera;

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

        public void Z(BI gameTime, bool hasCamera)
        {
            chaseCamera.Z(gameTime, frustum);
            track.A(gameTime, frustum);

            UpdateCameraState(hasCamera);

            if (hasCamera)
            {
                car.Z(gameTime);
            }
            // The background updates even without a camera. The car only updates while a camera
            // exists.
            background.Z(gameTime);

            Render();
        }

        private void UpdateCameraState(bool hasCamera)
        {
            // The car's camera quad is disabled when the camera is lost, and enabled when one
            // appears.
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

        public void A()
        {
            elapsed = 0f;
            angle = 0f;
            position.bj = owner.activeOffset;
            position.bk = 25f;
        }

        public void B(BI gameTime)
        {
            float deltaTime = gameTime.D();

            float normT = elapsed / Period;
            // The angle oscillates with a period of 1.5 s and an amplitude of MaxAngle, while the
            // position advances at Speed along that heading.
            angle = RE.B(normT * 3.1415927f * 2f) * MaxAngle;
            position.bi += -RE.B(angle) * Speed * deltaTime;
            position.bj += RE.A(angle) * Speed * deltaTime;

            elapsed += deltaTime;
        }

        public G C()
        {
            return new G(position.bi, position.bj, position.bk);
        }

        public G D()
        {
            G result = new G(0.03f, angle, angle / 2f);
            return result;
        }
    }

    public sealed class PAB
    {
        private float sphereRadius;

        private float scaling;

        private float angleScale;

        private F offset;

        public PAB(float mapSize, float scaling)
        {
            mapOffset = default(F);
            sphereRadius = mapSize;
            this.scaling = scaling;
            // The angle per map unit equals the tile size divided by the sphere radius. With 150
            // and 3000 it is 0.05 rad per tile.
            angleScale = this.scaling / mapSize;
        }

        public F mapOffset
        {
            get
            {
                return offset;
            }
            set
            {
                offset = value;
            }
        }

        public float A()
        {
            return scaling;
        }

        public void A(out float s, out float t)
        {
            // Only the fractional part of the offset is used. The whole tiles are handled by
            // shifting the texture coordinates, so the mesh only rotates within one tile. For
            // example, an offset of 3.4 gives 0.4 * angleScale.
            s = (mapOffset.at - (int)mapOffset.at) * angleScale;
            t = (mapOffset.au - (int)mapOffset.au) * angleScale;
        }

        public void A(F offset, out float dif_s, out float dif_t)
        {
            dif_s = (offset.at - mapOffset.at) * angleScale;
            dif_t = (offset.au - mapOffset.au) * angleScale;
        }

        /// <summary>
        /// Maps angular offsets onto a sphere of sphereRadius and subtracts the radius, so the
        /// point (0,0) lies at the origin and the ground curves away from it.
        /// </summary>
        public G A(float longitude, float latitude, float height)
        {
            float radius = sphereRadius + height;
            float z = radius * RE.B(longitude);
            float y = radius * RE.A(longitude) * RE.B(latitude);
            float x = (radius * RE.A(longitude) * RE.A(latitude)) - sphereRadius;

            return new G(z, y, x);
        }
    }

    internal sealed class QAB
    {
        private QZ[] sectors;

        private static B defaultTransform;

        private FY driver;

        private System.Collections.Generic.List<SAB> visibleNodes = new System.Collections.Generic.List<SAB>();

        private const int MaxLateralDistance = 8, LookAhead = 16;

        public QAB(QZ[] terrainSectors)
        {
            sectors = terrainSectors;
        }

        static QAB()
        {
            defaultTransform = B.E(0.05f);
            defaultTransform.F(new G(0f, 0f, -50f));
        }

        public void A(FY driver)
        {
            this.driver = driver;
        }

        private void ClearVisible()
        {
            visibleNodes.Clear();
        }

        private void ResetSectors(System.Collections.Generic.IEnumerable<QZ> terrainSectors)
        {
            foreach (QZ terrainSector in terrainSectors)
            {
                terrainSector.B();
            }
        }

        private void UpdateActivation(float deltaTime)
        {
            for (int j = 0; j < sectors.Length; j++)
            {
                QZ terrainSector = sectors[j];
                terrainSector.C(deltaTime);
            }
        }

        public void A(float deltaTime, PAB projection, LF frustum)
        {
            if (UW.A == UW.TW.A)
            {
                return;
            }

            UpdateActivation(deltaTime);
            CollectVisible(frustum, projection);
        }

        private void CollectVisible(LF frustum, PAB projection)
        {
            HY track = driver.cdp();
            ClearVisible();
            ResetSectors(sectors);
            // The default nodes are added before culling on every frame, so each sector always
            // gets one node with the fixed transform defined in the static constructor.
            AddDefaultNodes();

            // The visible window starts at the frustum's forward position converted to map units
            // and extends LookAhead rows ahead.
            float t = projection.mapOffset.au + ((frustum.I().bj) / projection.A());
            float tend = t + LookAhead;
            // A negative start means the view wraps past the track start. The rows from 0 are
            // collected first. Then, unless the car is within the track length, the end of the
            // track is collected with the map offset shifted back by one track length. The offset
            // is restored afterwards.
            if (t < 0f)
            {
                CollectRange(frustum, 0f, tend, projection);
                F origMapOffset = projection.mapOffset;
                if (!IsWithinTrack(track))
                {
                    projection.mapOffset = F.M(origMapOffset, new F(0f, -track.ars.arv));
                    CollectRange(frustum, t + track.ars.arv, track.ars.arv, projection);
                }
                projection.mapOffset = origMapOffset;
            }
            else
            {
                CollectRange(frustum, t, tend, projection);
            }
        }

        private bool IsWithinTrack(HY track)
        {
            ZX carInfo = driver.cdq();
            AY carNode = carInfo.cdn();
            return (carNode.B() <= track.ars.arv);
        }

        private void AddDefaultNodes()
        {
            for (int j = 0; j < sectors.Length; j++)
            {
                QZ terrainSector = sectors[j];
                AddNode(terrainSector, defaultTransform);
            }
        }

        private void CollectRange(LF frustum, float tstart, float tend, PAB projection)
        {
            KY nodeList = driver.cdp().objectList;
            JY[] ys = nodeList.VJ();

            // The search starts one row before tstart so that nodes straddling the boundary are
            // still considered. The loop relies on ys being sorted by C(), because it stops at the
            // first node past tend.
            int first = nodeList.VJ(tstart - 1f);
            int len = ys.Length;
            for (int i = first; i < len; i++)
            {
                JY node = ys[i];
                if (node.C() > tend)
                {
                    break;
                }
                if (!node.asb)
                {
                    continue;
                }
                if (!IsNear(node, projection.mapOffset))
                {
                    continue;
                }

                // node.B() is used both as the sector index and as the s coordinate, so it must be
                // within the range of sectors.
                QZ terrainSector = sectors[node.B()];
                float dif_s, dif_t;
                projection.A(new F(node.B(), node.C()), out dif_s, out dif_t);
                G localPosition = projection.A(dif_s, dif_t, 0);

                B frustumTransform = BuildTransform(node, localPosition, dif_s, dif_t);

                CF sphere;
                CF boundingSphere = terrainSector.get_boundingSphere();
                sphere = new CF(G.A(boundingSphere.iz, frustumTransform), node.E() * terrainSector.get_boundingSphere().A());

                // Nodes whose bounding sphere is classified as B against the frustum planes are
                // skipped.
                if (WE.A(frustum.L(), sphere) == WE.VE.B)
                {
                    continue;
                }
                // Nodes at or behind the viewer on the bj axis that also pass the test against the
                // planet sphere ayf are skipped, culling scenery hidden by the curvature.
                if (localPosition.bj >= 0f && WE.A(sphere, RAB.ayf, frustum.I()))
                {
                    continue;
                }

                AddNode(terrainSector, frustumTransform);
            }
        }

        public void A(ZF graphics)
        {
            if (UW.A != UW.TW.C)
            {
                return;
            }
            foreach (SAB node in visibleNodes)
            {
                node.A(graphics);
            }
        }

        private bool IsNear(JY node, F offset)
        {
            // Only nodes within 8 columns of the current map offset are drawn. The distance is
            // taken on s only.
            float dif_s = RE.K(node.B() - offset.at);
            return dif_s <= MaxLateralDistance;
        }

        private B BuildTransform(JY node, G localPosition, float dif_s, float dif_t)
        {
            B transformation = B.M(B.M(B.M(B.E(node.E()), B.D(-node.D())), B.ag(-dif_t)), B.C(-dif_s));
            transformation.F(localPosition);
            return transformation;
        }

        private void AddNode(QZ terrainSector, B transformation)
        {
            SAB node = terrainSector.A();
            node.transformation = transformation;
            visibleNodes.Add(node);
        }

        public void C()
        {
            for (int j = 0; j < sectors.Length; j++)
            {
                QZ terrainSector = sectors[j];
                terrainSector.F();
            }
        }
    }

    public sealed class RAB
    {
        public const float ayb = 150f;

        private FY driver;

        private UZ terrainFactory;

        private int[] tileMap;

        private const int VisibleColumns = 10, VisibleRows = 6, MinS = -5, MinT = -3, MaxS = 5, VerticesPerSide = 3, TileCount = 60, QuadsPerSide = 2;

        private int firstS, firstT;

        private IY trackGrid;

        private F mapOffset, startOffset;

        private PAB projection;

        private QAB scenery;

        private YF groundMesh;

        public static CF ayf = new CF(new G(0, 0, -3000f), 3000f);

        public RAB(TJB textures, UZ terrainFactory, int[] tileMap, IY y, QZ[] terrainSectors)
        {
            this.tileMap = tileMap;
            this.terrainFactory = terrainFactory;
            trackGrid = y;
            scenery = new QAB(terrainSectors);
            projection = new PAB(ayf.A(), ayb);
            CreateGroundMesh(textures);
        }

        private void CreateGroundMesh(TJB textures)
        {
            groundMesh = textures.D().A().C(terrainFactory.B(), XOB.A(24598));
            // The sizes match the loops: 60 tiles * 9 vertices = 540, and 60 tiles * 4 quads * 6
            // indices = 1440. 60 is VisibleColumns * VisibleRows.
            groundMesh.B(540, 1440);

            int i = 0;
            int q = 0;

            for (int off_s = 0; off_s < TileCount; off_s++)
            {
                for (int j = 0; j < QuadsPerSide; j++)
                {
                    for (int off_t = 0; off_t < QuadsPerSide; off_t++)
                    {
                        groundMesh.C(i++, q + off_t + (j * VerticesPerSide));
                        groundMesh.C(i++, q + off_t + 1 + (j * VerticesPerSide));
                        groundMesh.C(i++, q + off_t + 1 + (j + 1) * VerticesPerSide);
                        groundMesh.C(i++, q + off_t + j * VerticesPerSide);
                        groundMesh.C(i++, q + off_t + 1 + (j + 1) * VerticesPerSide);
                        groundMesh.C(i++, q + off_t + (j + 1) * VerticesPerSide);
                    }
                }
                // Each tile owns a separate 3x3 vertex block, with vertices not shared between
                // tiles, so that each tile can take its own texture coordinates.
                q += VerticesPerSide * VerticesPerSide;
            }

            BuildVertices(projection);
        }

        private void BuildVertices(PAB projection)
        {
            int i = 0;
            F o;
            o = default(F);
            // The vertex order, rows t and then columns s with 3x3 in each, must match the order
            // in UpdateTexCoords, which fills 6 rows of 10 tiles.
            for (int t = -VerticesPerSide; t < VerticesPerSide; t++)
            {
                for (int s = MinS; s < MaxS; s++)
                {
                    for (int dif_t = 0; dif_t < VerticesPerSide; dif_t++)
                    {
                        o.au = t + (dif_t / 2f);
                        for (int dif_s = 0; dif_s < VerticesPerSide; dif_s++)
                        {
                            o.at = s + (dif_s / 2f);

                            float longitude, latitude;
                            projection.A(o, out longitude, out latitude);
                            G vertex = projection.A(longitude, latitude, 0);

                            groundMesh.D(i, ref vertex);
                            ++i;
                        }
                    }
                }
            }
            groundMesh.F();
        }

        public void A(F mapOffset)
        {
            startOffset = mapOffset;
        }

        public void A(FY driver)
        {
            this.driver = driver;
            scenery.A(driver);
        }

        private void SetMapOffset(F mapOffset)
        {
            this.mapOffset = mapOffset;
            projection.mapOffset = mapOffset;
        }

        public void A(BI gameTime, LF frustum)
        {
            AY carPosition = driver.cdq().cdn();
            // The car position is converted to map units relative to the start offset and wrapped
            // by the track grid.
            F mapOffset = new F(trackGrid.A(carPosition.A() - (startOffset.at / projection.A())), trackGrid.B(carPosition.B() - (startOffset.au / projection.A())));
            SetMapOffset(mapOffset);
            UpdateGround();
            scenery.A(gameTime.D(), projection, frustum);
        }

        private void UpdateGround()
        {
            int s = ((int)mapOffset.at) + MinS;
            int t = ((int)mapOffset.au) + MinT;
            // The texture coordinates are rewritten only when the integer tile under the car
            // changes. Between those changes, movement within a tile is done by rotating the mesh.
            if (s != firstS || t != firstT)
            {
                firstS = s;
                firstT = t;
                UpdateTexCoords();
            }

            float dif_s, dif_t;
            projection.A(out dif_s, out dif_t);

            // Rotates the ground about the sphere centre: it translates the centre to the origin,
            // applies the two angles, then translates back.
            B transformation = B.bzf(G.E(ayf.iz));
            transformation = B.M(transformation, B.ag(dif_t));
            transformation = B.M(transformation, B.C(dif_s));
            transformation = B.M(transformation, B.bzf(ayf.iz));
            groundMesh.set_transformation(transformation);
        }

        private void UpdateTexCoords()
        {
            IY track = driver.cdp().ars;
            int first = firstS + VisibleColumns;
            int len = firstT + VisibleRows;

            int i = 0;
            for (int t = firstT; t < len; t++)
            {
                for (int s = firstS; s < first; s++)
                {
                    int trackS = (int)track.A(s);
                    int trackT = (int)track.B(t);
                    // tileMap is indexed row-major with the grid width aru. trackS and trackT are
                    // wrapped through the grid A/B before indexing.
                    int trackValue = tileMap[trackS + (trackT * track.aru)];
                    AG tileBounds = terrainFactory.A()[trackValue].A();
                    // Each tile is split into halves so that its 3x3 vertices span the texture
                    // bounds. The t axis runs from jy to jx.
                    float dif_s = ((tileBounds.jy.at - tileBounds.jx.at) / 2f);
                    float dif_t = ((tileBounds.jx.au - tileBounds.jy.au) / 2f);
                    for (int y = 0; y < VerticesPerSide; y++)
                    {
                        float off_t = tileBounds.jy.au + (y * dif_t);
                        for (int x = 0; x < VerticesPerSide; x++)
                        {
                            float off_s = tileBounds.jx.at + (x * dif_s);

                            groundMesh.E(i, off_s, off_t);
                            ++i;
                        }
                    }
                }
            }
            groundMesh.G();
        }

        public void A(ZF graphics)
        {
            graphics.C(groundMesh, B.A());
            scenery.A(graphics);
        }

        public void C()
        {
            scenery.C();
        }
    }

    public sealed class SAB
    {
        private QZ node;

        private B transformationValue;

        private string nameValue;

        public SAB(QZ node)
        {
            this.node = node;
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

        public string name
        {
            get
            {
                return nameValue;
            }
            set
            {
                nameValue = value;
            }
        }

        public void A(ZF graphics)
        {
            node.E(graphics, transformation);
        }
    }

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

        /// <summary>
        /// Starting current at target with zero velocity makes the first frame after a reset begin
        /// at rest, with no spring jump.
        /// </summary>
        private void Reset()
        {
            baseOffset = farOffset;
            UpdateTarget();
            stiffness = new G(LateralStiffness, 0f, DepthStiffness);
            current = target;
            velocity = G.A();
        }

        public void Z(BI gameTime, LF frustum)
        {
            UpdateStiffness(driver.VJ().cdh());
            UpdateTarget();
            Simulate(gameTime);
            ApplyTo(frustum);
        }

        private void UpdateStiffness(float localizedInterpolation)
        {
            // Values below 1 are raised to 1, so the lateral stiffness never drops below
            // LateralStiffness and the depth stiffness never drops below DepthStiffness. At 2,
            // lateral is 2.5*3 = 7.5 and depth is 30.8.
            if (localizedInterpolation < 1f)
            {
                localizedInterpolation = 1f;
            }
            stiffness.bi = LateralStiffness * ((2f * localizedInterpolation) - 1f);
            stiffness.bj = 0f;
            stiffness.bk = DepthStiffness * localizedInterpolation;
        }

        private void UpdateTarget()
        {
            FY fY = driver;
            AY carNode = fY.cdq().cdn();
            float t = carNode.A();
            // The lane offset is measured from the grid centre (half of aru) and scaled by the
            // tile size ayb. For example, a car at 6 on a 10-wide grid gives 1 * 150 = 150.
            float dif_t = t - (fY.cdp().ars.aru / 2f);
            target = baseOffset;
            target.bi += dif_t * RAB.ayb;
        }

        private void Simulate(BI gameTime)
        {
            float initialOffsetHeigth = target.bk - current.bk;
            float deltaTime = gameTime.D();
            // Fixed sub-steps of StepTime keep the explicit spring integration stable on long
            // frames. With 0.05 s, the loop runs two steps of 0.02 and a final step of about 0.01.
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

        private void Step(float deltaTime)
        {
            if (deltaTime > 0f)
            {
                // The damping of 2*RE.G(k) per axis, where RE.G is presumably a square root, gives
                // each axis critical damping, so the camera settles without oscillating.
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

        private void ApplyTo(LF frustum)
        {
            // The lateral lag between the spring and its target drives both a small roll and a
            // sideways shift, so the camera leans and slides when the car changes lanes.
            float f10 = current.bi - target.bi;
            B dstRot = B.ag(FrustumPitch);
            dstRot = B.M(dstRot, B.C(f10 * LateralRoll));
            dstRot.F(new G(f10 * LateralShift, current.bj, current.bk));
            frustum.K(dstRot);
        }
    }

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

    public sealed class VAB
    {
        public string A;

        public float aze;

        public float B;

        public float C;

        public float D;
    }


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

        public void A(float deltaTime, MI resolution, NI scale)
        {
            float[] sourceRect = layout.sf;
            FL origSize = visual.ZC(scale);
            // The cloud is placed on the first update only, using fractions of the resolution.
            // After that it only drifts.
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

                // Once the cloud's left edge passes the screen width, it wraps so that its right
                // edge sits at 0 and it drifts back in from the left.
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

        public void C(AL graphics)
        {
            visual = (BL)graphics;
        }
    }

    internal sealed class XAB : ZI
    {
        private AL visual;

        private float boundaryOffset;

        private SK layout = new SK(new float[4], new float[4]);

        public XAB(float boundaryOffset)
        {
            this.boundaryOffset = boundaryOffset;
        }

        public void A(float deltaTime, MI resolution, NI scale)
        {
            FL origSize = visual.ZC(scale);
            layout.sf[1] = (int)(boundaryOffset * resolution.mh.B);
            layout.sf[2] = (int)resolution.mh.A;
            // The background keeps its aspect ratio across the full screen width, with its top at
            // boundaryOffset times the height.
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
    }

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

            OI layersRoot = scene.mw.A();
            ApplyPath(layersRoot, XOB.A(24613) + name.B);

            scene.mainLayout.RefreshDialog();
        }

        private void ApplyPath(OI rootNode, string text)
        {
            if (rootNode.elementVisual is BL)
            {
                BL backgroundElement = (BL)rootNode.elementVisual;
                backgroundElement.VJ = text;
            }

            int j = rootNode.VJ().D();
            for (int i = 0; i < j; i++)
            {
                OI childNode = rootNode.VJ().E(i);
                ApplyPath(childNode, text);
            }
        }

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
                node.VJ = new WAB(cloud);
                ((OI)cloudList).VJ().A(node);
            }
            ((OI)cloudList).VJ().B(cloudSource);
        }

        private void SetupBackground(UAB name, ShopSky backgroundNode, string backgroundFile)
        {
            ((BL)backgroundNode.background.elementVisual).VJ(resources.B(backgroundFile + XOB.A(24671)));
            backgroundNode.background.VJ = new XAB(name.azc);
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

            // When QW.ams is set, the game starts at the fastest speed, 32. Otherwise it starts at
            // 1.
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
            speedIndex = Array.IndexOf(speeds, 1f);
        }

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

            // The index is clamped to the speeds array, so repeated presses past either end have
            // no further effect.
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
