/*
 * Keeps the ground around the car and drives QAB's scenery. The constructor builds one mesh of 60
 * tiles, each a 3×3 vertex grid, placed once through PAB. Each A(gameTime, frustum) turns the car
 * position into a map offset, retextures the tiles when the whole-tile corner moves, turns the
 * mesh by the offset's fraction and then updates the scenery; A(driver) must come first, since
 * both read the driver.
 */
namespace A
{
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
			// The sizes follow the loops: 60 tiles × 9 vertices is 540, and 60 tiles × 4 quads × 6
			// indices is 1440.
			groundMesh.B(540, 1440);

			int i = 0;
			int q = 0;

			for (int off_s = 0; off_s < TileCount; off_s++)
			{
				for (int j = 0; j < QuadsPerSide; j++)
				{
					for (int off_t = 0; off_t < QuadsPerSide; off_t++)
					{
						// Six indices per quad on the tile's 3-wide grid; with q = 0, j = 0 and
						// off_t = 0 they are 0, 1, 4 and 0, 4, 3.
						groundMesh.C(i++, q + off_t + (j * VerticesPerSide));
						groundMesh.C(i++, q + off_t + 1 + (j * VerticesPerSide));
						groundMesh.C(i++, q + off_t + 1 + (j + 1) * VerticesPerSide);
						groundMesh.C(i++, q + off_t + j * VerticesPerSide);
						groundMesh.C(i++, q + off_t + 1 + (j + 1) * VerticesPerSide);
						groundMesh.C(i++, q + off_t + (j + 1) * VerticesPerSide);
					}
				}
				q += VerticesPerSide * VerticesPerSide;
			}

			BuildVertices(projection);
		}

		private void BuildVertices(PAB projection)
		{
			int i = 0;
			F o;
			o = default(F);
			// t runs -3..2 and s -5..4, so the 6 × 10 tiles each take 3 × 3 vertices at half
			// steps; this order, tile by tile and row by row, is the one the indices and
			// UpdateTexCoords follow.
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
			// startOffset is divided by the projection's scaling (150) before being taken off the
			// car's position.
			F mapOffset = new F(trackGrid.A(carPosition.A() - (startOffset.at / projection.A())), trackGrid.B(carPosition.B() - (startOffset.au / projection.A())));
			SetMapOffset(mapOffset);
			UpdateGround();
			scenery.A(gameTime.D(), projection, frustum);
		}

		private void UpdateGround()
		{
			int s = ((int)mapOffset.at) + MinS;
			int t = ((int)mapOffset.au) + MinT;
			// Tiles are retextured only when the integer corner changes: at 12.7 gives firstS 7
			// and columns 7 to 16.
			if (s != firstS || t != firstT)
			{
				firstS = s;
				firstT = t;
				UpdateTexCoords();
			}

			float dif_s, dif_t;
			// The mesh vertices never move; whole tiles shift through texture coordinates, and
			// only the fractional angles turn the mesh.
			projection.A(out dif_s, out dif_t);

			B transformation = B.bzf(G.E(ayf.iz));
			transformation = B.M(transformation, B.ag(dif_t));
			transformation = B.M(transformation, B.C(dif_s));
			transformation = B.M(transformation, B.bzf(ayf.iz));
			groundMesh.transformation = transformation;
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
					// tileMap is read row by row with track.aru entries per row; each tile's
					// texture spans its bounds at half steps, three coordinates per side.
					int trackValue = tileMap[trackS + (trackT * track.aru)];
					AG tileBounds = terrainFactory.A()[trackValue].A();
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
}
