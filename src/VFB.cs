using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The costume of the bird: the catalog item chosen in the player's data. A change is saved
	/// and told to every registered WFB (the speed controller reloads its cooldown, the bird its
	/// texture).
	/// </summary>
	public sealed class VFB
	{
		private AFB catalog;

		private HGB progress;

		private List<WFB> listeners = new List<WFB>();

		public VFB(AFB catalog, HGB progress)
		{
			this.catalog = catalog;
			this.progress = progress;
		}

		public DGB A()
		{
			return this.catalog.A(this.progress.costume);
		}

		public void A(DGB item)
		{
			this.progress.costume = item.A;
			this.progress.A();
			foreach (WFB listener in this.listeners.ToArray())
			{
				listener.ND(this);
			}
		}

		public void VJ(WFB listener)
		{
			this.listeners.Add(listener);
		}

		public void WJ(WFB listener)
		{
			this.listeners.Remove(listener);
		}

		/// <summary>
		/// The prefab key; its digit picks the texture (GAB).
		/// </summary>
		public string cft()
		{
			return this.A().A;
		}

		public float cfu()
		{
			return this.A().B;
		}
	}
}
