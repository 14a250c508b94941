/*
 * Wraps one mesh with an optional animation: A(float) adds to the elapsed time and sets the mesh
 * transform from it, A() rewinds, and drawing goes through ZF.
 */
namespace A
{
	public sealed class IZ
	{
		private WF mesh;
		private float time;
		private KZ currentAnimation;
		public KZ animation {
			get {
				return this.currentAnimation;
			}
			set {
				this.currentAnimation = value;
			}
		}
		public IZ (WF w)
		{
			this.mesh = w;
			this.A ();
		}
		public void A (float w)
		{
			this.time += w;
			bool flag = this.animation != null;
			if (flag) {
				B transformation = this.animation.A (this.time);
				this.mesh.transformation = transformation;
			}
		}
		public void A ()
		{
			this.time = 0f;
		}
		public void A (ZF w, B x)
		{
			w.C (this.mesh, x);
		}
		public void B ()
		{
			this.mesh.A ().YB ();
		}
	}
}
