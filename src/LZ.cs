/*
 * Holds a model's meshes as IZ entries and a reusable pool of SAB instances. A hands out the next
 * pooled instance and grows the pool only when all are taken, and B makes them all available again
 * without discarding any. The other methods pass update, rewind, draw and release calls on to each
 * IZ in insertion order.
 */
using System;
using System.Collections.Generic;
namespace A
{
	public sealed class LZ : PZ, QZ
	{
		private const float InitialInstances = 10f;
		private List<IZ> animations = new List<IZ> ();
		private List<SAB> instances = new List<SAB> ();
		private int usedInstances;
		private string modelName;
		private CF sphere;
		public string name {
			get {
				return this.modelName;
			}
			private set {
				this.modelName = value;
			}
		}
		public CF boundingSphere {
			get {
				return this.sphere;
			}
			set {
				this.sphere = value;
			}
		}
		public LZ (string w)
		{
			this.name = w;
			// Ten instances are made up front and B releases them, so the first ten A calls
			// allocate nothing.
			for (int i = 0; i < 10f; i ++) {
				this.A ();
			}
			this.B ();
		}
		public SAB A ()
		{
			this.usedInstances++;
			// With 10 pooled instances, the eleventh A after a B adds one; later rounds reuse it.
			bool flag = this.instances.Count < this.usedInstances;
			if (flag) {
				SAB item = new SAB (this);
				item.name = this.name;
				this.instances.Add (item);
			}
			return this.instances [this.usedInstances - 1];
		}
		public void B ()
		{
			this.usedInstances = 0;
		}
		public void C (float w)
		{
			foreach (IZ animation in this.animations) {
				animation.A (w);
			}
		}
		public void D ()
		{
			foreach (IZ animation in this.animations) {
				animation.A ();
			}
		}
		public void E (ZF w, B x)
		{
			foreach (IZ animation in this.animations) {
				animation.A (w, x);
			}
		}
		public void F ()
		{
			foreach (IZ animation in this.animations) {
				animation.B ();
			}
		}
		public void G (IZ w)
		{
			this.animations.Add (w);
		}
	}
}
