using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The level table (WL) as a service: the selection by progress level or by table id, and the
	/// level currently selected.
	/// </summary>
	public sealed class ZHB : TG
	{
		private List<GY> levels;

		private EGB current;

		public ZHB(List<GY> levels)
		{
			this.levels = levels;
		}

		public void VJ(EGB selection)
		{
			this.current = selection;
		}

		/// <summary>
		/// Level 1 is the first entry of the table; past the last entry the table starts over.
		/// </summary>
		public EGB VJ(int level)
		{
			GY entry = this.levels[(level - 1) % this.levels.Count];
			return new EGB(entry.arr);
		}

		/// <summary>
		/// The entry whose id is given; the table is not ordered by id.
		/// </summary>
		public EGB WJ(int id)
		{
			GY entry = this.levels.Find((GY item) => item.A == id);
			return new EGB(entry.arr);
		}
	}
}
