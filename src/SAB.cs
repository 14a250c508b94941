namespace A
{
	public sealed class SAB
	{
		private QZ node;

		private B transformationValue;

		private string nameValue;

		public SAB(QZ node)
		{
			this.node = node;
		}

		public B transformation
		{
			get
			{
				return transformationValue;
			}
			set
			{
				transformationValue = value;
			}
		}

		public string name
		{
			get
			{
				return nameValue;
			}
			set
			{
				nameValue = value;
			}
		}

		/// <summary>
		/// Draws with the transformation as last set, or default(B) if it was never set.
		/// </summary>
		public void A(ZF graphics)
		{
			node.E(graphics, transformation);
		}
	}
}
