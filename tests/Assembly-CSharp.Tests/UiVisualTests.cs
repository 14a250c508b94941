using System.Collections.Generic;
using System.Reflection;
using A;
using Xunit;

namespace Tests
{
	public class UiVisualTests
	{
		// XL.A(NG) may run once per process (its registry throws on a second fill), so each test
		// empties the registry, fills it, and puts the earlier entries back.
		private static void WithAtlases(NG.UIResolution resolution, System.Action check)
		{
			var registry = (Dictionary<string, II>)typeof(XL).GetField("ty", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			var saved = new Dictionary<string, II>(registry);
			registry.Clear();
			try
			{
				XL.A(new NG(resolution, false));
				check();
			}
			finally
			{
				registry.Clear();
				foreach (var entry in saved)
				{
					registry.Add(entry.Key, entry.Value);
				}
			}
		}

		[Fact]
		public void AtlasProfilesFollowTheUiResolution()
		{
			WithAtlases(NG.UIResolution.HD, () =>
			{
				Assert.IsType<AM>(XL.A(XOB.A(7086)));
				Assert.Same(CM.INSTANCE, XL.A(XOB.A(10382)));
				Assert.Same(IM.INSTANCE, XL.A(XOB.A(10323)));
				Assert.Equal(XOB.A(10389), XL.A(XOB.A(10389)).A());
				Assert.Null(XL.A("unknown"));
			});
			WithAtlases(NG.UIResolution.LD, () => Assert.IsType<BM>(XL.A(XOB.A(7086))));
		}

		[Fact]
		public void ImageSpriteNamesResolveThroughTheirAtlas()
		{
			WithAtlases(NG.UIResolution.HD, () =>
			{
				var image = new BL(CM.HF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(2f, 1f));
				image.WJ = XOB.A(21298);
				Assert.Equal(XOB.A(21298), image.WJ);

				// The level scene points every image at another atlas; names are then looked up there.
				image.atlasName = XOB.A(7086);
				image.WJ = XOB.A(10572);
				FL size = image.ZC(null);
				Assert.Equal(1024f, size.A);
				Assert.Equal(442f, size.B);

				image.WJ = XOB.A(21298);
				Assert.Null(image.WJ);
			});
		}
	}
}
