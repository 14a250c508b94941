using System;
using A;
using Xunit;

namespace Tests
{
	/// <summary>Job 38: the maths the 3D view and the culling rest on.</summary>
	public class MathsTests
	{
		private static void Near(G expected, G actual)
		{
			Assert.True(G.bzq(expected, actual) < 1e-3f, $"expected ({expected.bi}, {expected.bj}, {expected.bk}), got ({actual.bi}, {actual.bj}, {actual.bk})");
		}

		[Fact]
		public void ProductAppliesFirstThenSecond_ScaleDoesNotScaleTheTranslation()
		{
			// JAB draws the model with M(scale, transformation): the offset must stay as it is.
			B scaleThenMove = B.M(B.E(2f), B.bzf(new G(10f, 0f, 0f)));
			Near(new G(12f, 0f, 0f), G.A(new G(1f, 0f, 0f), scaleThenMove));
			Near(new G(10f, 0f, 0f), scaleThenMove.F());
			Near(new G(22f, 0f, 0f), G.A(new G(1f, 0f, 0f), B.M(B.bzf(new G(10f, 0f, 0f)), B.E(2f))));
		}

		[Fact]
		public void RotationAxes_MatchTheGroundAndSceneryPlacement()
		{
			float q = (float)Math.PI/2f;
			// ag about x (forward y turns up), C about y (lateral x turns up), D about z (x turns to y).
			Near(new G(0f, 0f, 1f), G.A(new G(0f, 1f, 0f), B.ag(q)));
			Near(new G(1f, 0f, 0f), G.A(new G(1f, 0f, 0f), B.ag(q)));
			Near(new G(0f, 0f, 1f), G.A(new G(1f, 0f, 0f), B.C(q)));
			Near(new G(0f, 1f, 0f), G.A(new G(0f, 1f, 0f), B.C(q)));
			Near(new G(0f, 1f, 0f), G.A(new G(1f, 0f, 0f), B.D(q)));
			// HAB places scenery at longitude s, latitude t with ag(-t)·C(-s): its up must be the ground
			// normal there as the projection PAB puts it, (sin s, 0, cos s) and (0, sin t, cos t).
			float a = 0.3f;
			Near(new G((float)Math.Sin(a), 0f, (float)Math.Cos(a)), G.A(new G(0f, 0f, 1f), B.M(B.ag(0f), B.C(-a))));
			Near(new G(0f, (float)Math.Sin(a), (float)Math.Cos(a)), G.A(new G(0f, 0f, 1f), B.M(B.ag(-a), B.C(0f))));
		}

		[Fact]
		public void QuaternionFromMatrixAndBack_KeepsTheRotation()
		{
			B[] rotations = {
				B.M(B.M(B.C(0.4f), B.ag(-0.7f)), B.D(0.9f)),
				// Half-turns about tilted x, y and z axes: the trace is negative, each axis leads once.
				B.M(B.M(B.D(0.2f), B.ag(3.0f)), B.D(-0.2f)),
				B.M(B.M(B.D(0.2f), B.C(3.0f)), B.D(-0.2f)),
				B.M(B.M(B.ag(0.2f), B.D(3.0f)), B.ag(-0.2f))
			};
			foreach (B rotation in rotations) {
				// The bird's transform: E.A(matrix) into OF, back to a matrix with OF.cax.
				OF transform = OF.A();
				transform.jn = E.A(rotation);
				transform.jm = new G(1f, 2f, 3f);
				B back = transform.cax();
				foreach (G p in new[] { new G(1f, 0f, 0f), new G(0f, 1f, 0f), new G(0f, 0f, 1f) }) {
					Near(G.T(G.A(p, rotation), new G(1f, 2f, 3f)), G.A(p, back));
				}
			}
			E aboutZ = E.A(B.D(1f));
			Assert.Equal((float)Math.Sin(0.5), Math.Abs(aboutZ.z), 4);
		}

		[Fact]
		public void KeyframeAnimation_InterpolatesRotationAndOffsetAndLoops()
		{
			float h = (float)Math.Sin(Math.PI/4);
			BF rotations = new BF(new[] { 0f, 1f }, new[] { E.A(), new E(0f, 0f, h, h) });
			DF offsets = new DF(new[] { 0f, 1f }, new[] { G.A(), new G(2f, 4f, 0f) });
			// 1.25 loops to 0.25: a quarter of the 90° turn about z, applied inverted (KZ transposes the
			// file's rotation), then the offset.
			B b = new KZ(1f, rotations, offsets).A(1.25f);
			float a = (float)Math.PI/8f;
			Near(new G((float)Math.Cos(a) + 0.5f, -(float)Math.Sin(a) + 1f, 0f), G.A(new G(1f, 0f, 0f), b));

			UE linear = new UE(UE.TE.A, 10f, 18f, 4f);
			linear.A(1f);
			Assert.Equal(12f, linear.A(), 4);
			linear.A(10f);
			Assert.Equal(18f, linear.A(), 4);
			Assert.True(linear.B());
		}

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
	}
}
