namespace A
{
	/// <summary>
	/// Inert sub-state set when the gameplay state is torn down; it does nothing.
	/// </summary>
	public sealed class FDB : CBB
	{
		public FDB()
		{
		}

		public void O()
		{
		}

		public void I()
		{
		}

		public void Z()
		{
		}

		public void YB()
		{
		}

		public void ME()
		{
		}

		public void NE()
		{
		}
	}
}
