using System;
using System.Collections.Generic;
using System.IO;
using A;
using com.cosmos.mmpsys;
using UnityEngine;
using Xunit;
using static Tests.TestSupport;

namespace Tests
{
	public class AssetTests
	{
		/// <summary>The host context, as far as the asset readers use it: the renderer.</summary>
		private sealed class Host : TJB
		{
			private readonly ZF graphics = new UnityGraphics();
			public AI A() { return null; }
			public MG B() { return null; }
			public J C() { return null; }
			public ZF D() { return graphics; }
			public DE E() { return null; }
			public CE F() { return null; }
			public XD G() { return null; }
			public NK H() { return null; }
			public void I() { }
			public UJB GJ() { return null; }
		}

		/// <summary>Keeps the collisions reported, by shape name, the length of a file read and the parsed level.</summary>
		private sealed class Recorder : SY, EG, EL<AAB>
		{
			public readonly List<string> shapes = new List<string>();
			public long length = -1;
			public AAB level;
			public void C(AAB value) { level = value; }
			public void DC(BinaryReader reader) { length = reader.BaseStream.Length; }
			public void AE(JY source, string typeName, string shapeName) { shapes.Add(shapeName); }
		}

		/// <summary>Runs the body over the real pipeline (GameResources' BG) reading the given folder.</summary>
		private static void WithPipeline(string folder, Action<UJB, Host, VH> body)
		{
			Application.dataPath = folder;
			VH runner = new VH();
			UG.A<VH>(runner);
			try
			{
				Host host = new Host();
				BG loader = new GameResources("1", new NG(NG.UIResolution.LD, false)).GC();
				body(new UJB(loader, host, new WJB()), host, runner);
			}
			finally
			{
				UG.B<VH>(runner);
			}
		}

		[Fact]
		public void ShippedLevelLoadsIntoTheWorldWithItsItems()
		{
			WithPipeline(DataFolder(), (resources, host, runner) =>
			{
				Recorder recorder = new Recorder();
				resources.A(resources.bsm.LevelFile(XOB.A(8673)), new BAB(resources, host, recorder, NF.B, XOB.A(7932), RW.anh));
				runner.Z();
				HY world = recorder.level.A;
				Assert.Equal(10, world.ars.aru);
				Assert.Equal(60, world.ars.arv);
				Assert.Equal(0, recorder.level.avi);
				// The bird's lane (x = 5) from the start to the last row meets each kind of item.
				world.A(new AY(world.ars, 5f, 0f), new AY(world.ars, 5f, 59f), 0.2f, recorder);
				Assert.Equal(new string[] { XOB.A(24091), XOB.A(24091), "rock", XOB.A(24110), XOB.A(23938), XOB.A(24091), XOB.A(24091) }, recorder.shapes);
			});
		}

		[Fact]
		public void ShippedModelsAndAtlasLoadThroughThePipeline()
		{
			WithPipeline(DataFolder(), (resources, host, runner) =>
			{
				// A model's node is one mesh drawn through the renderer; the atlas names the tiles' regions
				// and its texture (a 1 x 1 placeholder) is read.
				VJB coin = resources.A(XOB.A(24370), NF.B);
				XZ atlas = new XZ(resources, NF.B, XOB.A(7932));
				TZ tile = atlas.IE("tile1" + XOB.A(3420));
				UZ tiles = atlas.JE();
				// The server data files are where WJB.DK and the folder loader look for them.
				Recorder settings = new Recorder();
				resources.A(resources.bsm.DK(XOB.A(22919)), settings);
				runner.Z();
				Assert.True(settings.length > 0);
				int drawn = Graphics.drawCount;
				coin.bsn.E(host.D(), global::A.B.A());
				Assert.Equal(drawn + 1, Graphics.drawCount);
				Assert.Equal(0.5f, tile.A().jx.at);
				Assert.Equal(1, tiles.B().VB());
				Recorder hits = new Recorder();
				Assert.True(coin.bso.CE(0f, 0f, 0.1f, null, hits));
				Assert.Equal(new string[] { XOB.A(24091) }, hits.shapes);
			});
		}

		[Fact]
		public void WrongMagicOrVersionFailsTheLoadAndChildNodesLoadWithTheirModel()
		{
			MemoryStream wrongMagic = new MemoryStream(new byte[] { 1, 2, 3, 4, 0, 0, 1, 0 });
			Assert.Throws<InvalidDataException>(() => new EAB(null).VJ("pack", new BinaryReader(wrongMagic)));

			// Through the pipeline, the same model with a wrong version is reported as a failed load.
			string folder = Path.Combine(Path.GetTempPath(), "asset-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "#3489model"));
			byte[] model = File.ReadAllBytes(Path.Combine(DataFolder(), "#3489model", XOB.A(24370) + "#3407"));
			File.WriteAllBytes(Path.Combine(folder, "#3489model", "good#3407"), model);
			// The coin's node (bytes 0x40 to 0x71, ending in its child count) once more as its child.
			byte[] nested = new byte[model.Length + 0x31];
			Array.Copy(model, nested, 0x71);
			Array.Copy(model, 0x40, nested, 0x71, 0x31);
			Array.Copy(model, 0x71, nested, 0xa2, model.Length - 0x71);
			nested[0x6d] = 1;
			nested[0x10] += 0x31;
			File.WriteAllBytes(Path.Combine(folder, "#3489model", "nested#3407"), nested);
			model[6] = 3;
			File.WriteAllBytes(Path.Combine(folder, "#3489model", "bad#3407"), model);
			WithPipeline(folder, (resources, host, runner) =>
			{
				List<string> heard = new List<string>();
				UD loads = resources.chb().VJ();
				loads.AB<FileLoadMethodEvent>(XOB.A(3544), (sender, e) => heard.Add(e.getId()));
				loads.AB<FileLoadMethodEvent>(XOB.A(3523), (sender, e) => heard.Add(e.getId()));
				resources.A("good", NF.B);
				resources.A("bad", NF.B);
				VJB nestedModel = resources.A("nested", NF.B);
				runner.Z();
				Assert.Equal(new string[] { XOB.A(3544), XOB.A(3523), XOB.A(3544) }, heard);
				int drawn = Graphics.drawCount;
				nestedModel.bsn.E(host.D(), global::A.B.A());
				Assert.Equal(drawn + 2, Graphics.drawCount);
			});
			Directory.Delete(folder, true);
		}
	}
}
