namespace A
{
	/// <summary>
	/// Hub sub-state while the run plays: no panel is open, the hub's button groups are hidden
	/// and the in-game gauges are shown.
	/// </summary>
	public sealed class HubPlayState : PDB
	{
		private RDB owner;

		public HubPlayState(RDB owner)
		{
			this.owner = owner;
		}

		public void O()
		{
			this.owner.KG().E();
			this.owner.UG();
		}

		public void I()
		{
		}

		public void Z()
		{
		}

		public bool BH()
		{
			return false;
		}
	}
}
