using System;
using System.Collections.Generic;
using System.IO;
using A;
using UnityEngine;
using Xunit;
using static Tests.TestSupport;

namespace Tests
{
	public class DataTests
	{
		public enum Kind { None, One, Two }

		public interface IShape : A.T { }

		public sealed class Round : IShape
		{
			[R(1)] public float radius;
			public Type[][] A() { return new Type[2][]; }
		}

		public sealed class Box : IShape
		{
			[R(2)] public int height;
			[R(1)] public string name;
			public Box(string name) { this.name = name; }
			public Type[][] A() { return new Type[3][]; }
		}

		[V(123456u)]
		public sealed class Everything : A.T
		{
			[R(3)] public int i;
			[R(1)] public bool b;
			[R(2)] public byte by;
			[R(4)] public short s;
			[R(5)] public long l;
			[R(6)] public float f;
			[R(7)] public double d;
			[R(8)] public string text;
			[R(9)] public string none;
			[R(10)] public Kind kind;
			[R(11), U(new Type[] { typeof(Round), typeof(Box) })] public List<IShape> shapes;
			[R(12), U(new Type[] { typeof(Round), typeof(Box) })] public IShape one;
			[R(13)] public Round nested;
			[R(14)] public Round missing;
			[R(15)] public List<int> numbers;
			[R(16), U(new Type[] { typeof(Box) })] public IShape empty;
			public int notTagged;

			public Type[][] A()
			{
				Type[] shapes = new Type[] { typeof(Round), typeof(Box) };
				return new Type[][] { null, null, null, null, null, null, null, null, null, null, null, shapes, shapes, null, null, null, new Type[] { typeof(Box) } };
			}
		}

		private static byte[] Write(object value)
		{
			MemoryStream stream = new MemoryStream();
			new Q().A().A(value, new BinaryWriter(stream));
			return stream.ToArray();
		}

		private static T Read<T>(byte[] data)
		{
			return new Q().bzz().A<T>(new BinaryReader(new MemoryStream(data)));
		}

		[Fact]
		public void QWritesAndReadsBackEveryKindOfFieldAndChecksTheRootId()
		{
			Everything value = new Everything { b = true, by = 200, i = -7, s = 300, l = 1L << 40, f = 1.5f, d = -2.25, text = "#22910", kind = Kind.Two, notTagged = 9 };
			value.shapes = new List<IShape> { new Box("#1") { height = 4 }, new Round { radius = 2f }, null };
			value.one = new Round { radius = 3f };
			value.nested = new Round { radius = 4f };
			value.numbers = new List<int> { 1, 2 };
			byte[] data = Write(value);
			Assert.Equal(123456u, BitConverter.ToUInt32(data, 0));

			Everything back = Read<Everything>(data);
			Assert.True(back.b);
			Assert.Equal(200, back.by);
			Assert.Equal(-7, back.i);
			Assert.Equal(300, back.s);
			Assert.Equal(1L << 40, back.l);
			Assert.Equal(1.5f, back.f);
			Assert.Equal(-2.25, back.d);
			Assert.Equal("#22910", back.text);
			Assert.Null(back.none);
			Assert.Equal(Kind.Two, back.kind);
			Assert.Equal(3, back.shapes.Count);
			Box box = Assert.IsType<Box>(back.shapes[0]);
			Assert.Equal("#1", box.name);
			Assert.Equal(4, box.height);
			Assert.Equal(2f, Assert.IsType<Round>(back.shapes[1]).radius);
			Assert.Null(back.shapes[2]);
			Assert.Equal(3f, Assert.IsType<Round>(back.one).radius);
			Assert.Equal(4f, back.nested.radius);
			Assert.Null(back.missing);
			Assert.Equal(new List<int> { 1, 2 }, back.numbers);
			Assert.Null(back.empty);
			Assert.Equal(0, back.notTagged);

			// Data of another root type, or a type outside a field's slot, is refused.
			Assert.Throws<InvalidDataException>(() => Read<SW>(data));
			Assert.Throws<InvalidDataException>(() => Read<GHB>(Write(new THB { bpx = new List<DGB>() })));
			value.one = new Box("#2");
			value.empty = new Round();
			Assert.Throws<InvalidDataException>(() => Write(value));
		}

		[Fact]
		public void StorageKeepsEncryptedValuesAcrossANewPlayerPrefsLoad()
		{
			string old = Application.persistentDataPath;
			Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "data-tests-" + Guid.NewGuid().ToString("N"));
			try
			{
				byte[] bytes = new byte[256];
				for (int i = 0; i < bytes.Length; i++)
				{
					bytes[i] = (byte) i;
				}
				JX file = DX.aow[0];
				ZG storage = new SG(new HMB());
				Assert.Null(file.cdd(storage));
				Assert.True(new OX(storage).A() < DateTime.Now);
				file.A(bytes, storage);
				DateTime expiry = new DateTime(2030, 1, 2, 3, 4, 5);
				new OX(storage).A(expiry);
				storage.IC(XOB.A(23147), XOB.A(23204));

				PlayerPrefs.Load();
				storage = new SG(new HMB());
				Assert.Equal(bytes, file.cdd(storage));
				Assert.True(file.A(storage));
				Assert.Equal(expiry, new OX(storage).A());
				Assert.Equal(XOB.A(23204), storage.JC(XOB.A(23147)));
				// Neither keys nor values are kept in the clear.
				Assert.False(PlayerPrefs.HasKey(XOB.A(23147)));
				string saved = File.ReadAllText(Path.Combine(Application.persistentDataPath, "PlayerPrefs.bin"));
				Assert.DoesNotContain(XOB.A(23204), saved);

				file.cde(storage);
				PlayerPrefs.Load();
				Assert.Null(file.cdd(new SG(new HMB())));
			}
			finally
			{
				Application.persistentDataPath = old;
				PlayerPrefs.Load();
			}
		}

		private static T Load<T>(JX file)
		{
			Assert.Equal(typeof(T), file.apk);
			return Read<T>(File.ReadAllBytes(Path.Combine(DataFolder(), "#3489server", file.B + "#3407")));
		}

		[Fact]
		public void TheShippedServerFilesLoadThroughQ()
		{
			SW settings = Load<SW>(DX.aow[0]);
			Assert.True(settings.anp > 0f && settings.anv > 0f && settings.anw > 0f && settings.anr > 0f && settings.anu > 0f);

			THB catalog = Load<THB>(DX.aow[1]);
			catalog.B(4);
			AFB items = new AFB(catalog);
			Assert.NotEmpty(items.A());
			foreach (DGB item in items.A())
			{
				// GAB picks the texture by the first digit of the costume key.
				Assert.True(item.A.IndexOfAny("0123456789".ToCharArray()) >= 0);
			}

			TGB content = new NJB(Load<GHB>(DX.aow[2])).BJ();
			Assert.Equal(5, content.bpu.Count);
			foreach (WEB offer in content.bpu)
			{
				if (offer.D != null)
				{
					Assert.NotNull(items.A(offer.D));
				}
				if (offer.G != null)
				{
					Assert.Contains(content.bpv, (YGB product) => product.bob == offer.G && product.boe == ZGB.B);
					Assert.Contains(content.bpv, (YGB product) => product.bob == offer.G && product.boe == ZGB.C);
				}
			}
		}
	}
}
