namespace A
{
	/// <summary>
	/// Hub sub-state with one panel of the main interface open: on entry the panel slides in
	/// (showing only its HUD button groups) and the in-game gauges slide out; the run waits
	/// meanwhile (BH). Leaving it slides the panel out, unless the panel has closed itself (B).
	/// </summary>
	public sealed class HubPanelState : PDB
	{
		private RDB owner;

		private XO.WO.TO panel;

		private bool closed;

		public HubPanelState(RDB owner, XO.WO.TO panel)
		{
			this.owner = owner;
			this.panel = panel;
		}

		public XO.WO.TO A()
		{
			return this.panel;
		}

		/// <summary>
		/// The panel has slid out by itself (its controller closed it).
		/// </summary>
		public void B()
		{
			this.closed = true;
		}

		public void O()
		{
			this.owner.TG(QDB.A);
			this.owner.KG().A(this.panel);
		}

		public void I()
		{
			if (!this.closed)
			{
				this.owner.KG().B(this.panel);
			}
		}

		public void Z()
		{
		}

		public bool BH()
		{
			return true;
		}
	}
}
