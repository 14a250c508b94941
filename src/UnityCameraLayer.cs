using UnityEngine;
namespace A
{
	/// <summary>
	/// A camera layer: aspect (A/B), vertical field of view (C/D), near (E/F) and far (G/H)
	/// distances, and a transform that turns the camera's local axes into the world's: it looks
	/// along its local z, and its local y points down (TAB's pitch of -90° then looks forward with
	/// the world's z up).
	/// </summary>
	public sealed class UnityCameraLayer : LF
	{
		internal readonly MF kind;
		private UnityGraphics graphics;
		private float aspect = (float) Screen.width / Screen.height;
		private float fieldOfView = 1f;
		private float near = 1f;
		private float far = 1000f;
		private B transform = global::A.B.A();
		private SE frustum = new SE();
		private int[] viewport = new int[4];
		public UnityCameraLayer(UnityGraphics graphics, MF kind)
		{
			this.graphics = graphics;
			this.kind = kind;
		}
		public float A()
		{
			return aspect;
		}
		public void B(float value)
		{
			aspect = value;
		}
		public float C()
		{
			return fieldOfView;
		}
		public void D(float value)
		{
			fieldOfView = value;
		}
		public float E()
		{
			return near;
		}
		public void F(float value)
		{
			near = value;
		}
		public float G()
		{
			return far;
		}
		public void H(float value)
		{
			far = value;
		}
		public G I()
		{
			return transform.F();
		}
		public B J()
		{
			return transform;
		}
		public void K(B value)
		{
			transform = value;
		}
		/// <summary>
		/// The view volume for culling, from the current settings and transform.
		/// </summary>
		public SE L()
		{
			float horizontal = 2f * (float) System.Math.Atan(System.Math.Tan(fieldOfView / 2f) * aspect);
			frustum.A(near, far, horizontal, fieldOfView);
			frustum.A(transform.F(), new G(transform.m31, transform.m32, transform.m33), new G(-transform.m21, -transform.m22, -transform.m23));
			return frustum;
		}
		/// <summary>
		/// Begins drawing with this layer: the renderer's draws without a layer go to it.
		/// </summary>
		public void M()
		{
			graphics.A(this);
		}
		public void N(int x, int y, int width, int height)
		{
			viewport = new int[] { x, y, width, height };
		}
	}
}
