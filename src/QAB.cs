/*
 * Chooses the scenery models to draw. A(deltaTime, projection, frustum) passes the time to every
 * sector, then rebuilds visibleNodes: one node per sector at defaultTransform, then one for each
 * track object that passes its checks and lies within LookAhead units ahead of the view and
 * MaxLateralDistance sideways. A(graphics) draws that list; A(driver) has to come first, since
 * collection reads the driver's track and car.
 */
namespace A
{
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
			// While UW.A is UW.TW.A nothing is updated, and the previous visibleNodes stay as they
			// were.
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
			AddDefaultNodes();

			// t is where the view starts along the track: au plus frustum.I().bj over the scaling
			// (150 from RAB), so au 10 and bj 300 give t = 12 and tend = 28.
			float t = projection.mapOffset.au + ((frustum.I().bj) / projection.A());
			float tend = t + LookAhead;
			// A negative t starts the view before 0: the range from 0 is collected, and unless the
			// car's B() lies beyond track.ars.arv, the range from t + arv to arv is collected
			// again under a mapOffset built from (0, -arv), which is then put back.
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

			// Starts at the index VJ gives for one unit before tstart; the break at the first C()
			// past tend takes ys to be ordered by C().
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
				// Only the sideways distance is tested, against 8; the distance along the track is
				// bounded by the range.
				if (!IsNear(node, projection.mapOffset))
				{
					continue;
				}

				// The models are built slot for slot with the item types, so the type index picks
				// the model.
				QZ terrainSector = sectors[node.typeIndex];
				float dif_s, dif_t;
				projection.A(new F(node.B(), node.C()), out dif_s, out dif_t);
				G localPosition = projection.A(dif_s, dif_t, 0);

				B frustumTransform = BuildTransform(node, localPosition, dif_s, dif_t);

				CF sphere;
				CF boundingSphere = terrainSector.boundingSphere;
				// The sector's bounding sphere is moved by the node's transform and its radius
				// multiplied by node.E(), the value BuildTransform also starts from.
				sphere = new CF(G.A(boundingSphere.iz, frustumTransform), node.E() * terrainSector.boundingSphere.A());

				if (WE.A(frustum.L(), sphere) == WE.VE.B)
				{
					continue;
				}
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
}
