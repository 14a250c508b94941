using System;
using A;
using Xunit;

namespace Tests
{
	/// <summary>Job 38: the maths the 3D view and the culling rest on.</summary>
	public class MathsTests
	{
		[Fact]
		public void Culling_SphereInsidePartlyOutsideAndBehindTheHorizon()
		{
			// The camera of TAB: at the origin, looking forward (y), z up, 90° fields.
			SE frustum = new SE();
			frustum.A(1f, 100f, (float)Math.PI/2f, (float)Math.PI/2f);
			frustum.A(G.A(), new G(0f, 1f, 0f), new G(0f, 0f, 1f));
			Assert.Equal(WE.VE.A, WE.A(frustum, new CF(new G(0f, 50f, 0f), 1f)));
			Assert.Equal(WE.VE.C, WE.A(frustum, new CF(new G(50f, 50f, 0f), 1f)));
			Assert.Equal(WE.VE.B, WE.A(frustum, new CF(new G(0f, 50f, 60f), 1f)));
			Assert.Equal(WE.VE.B, WE.A(frustum, new CF(new G(0f, -50f, 0f), 1f)));

			// QAB skips scenery hidden by the planet sphere (RAB.ayf) seen from 100 above the ground.
			CF planet = new CF(new G(0f, 0f, -3000f), 3000f);
			G eye = new G(0f, 0f, 100f);
			Assert.False(WE.A(new CF(new G(0f, 500f, 0f), 10f), planet, eye));
			Assert.True(WE.A(new CF(new G(0f, 1438f, -367f), 10f), planet, eye));
		}

		[Fact]
		public void SmokeFramesOfAThirdOfTheTextureKeepTheLastColumn()
		{
			// A third of the texture wide and half of it tall: three columns and two rows of frames.
			Assert.Equal(6, SZ.A(new F(1f / 3f, 0.5f), 0.04f).Count);
		}
	}
}
