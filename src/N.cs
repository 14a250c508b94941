namespace A
{
	/// <summary>
	/// Holds one float value (M); ToString prints the value.
	/// </summary>
	public sealed class N : M
	{
		private float value;

		public float A()
		{
			return value;
		}

		public void B(float value)
		{
			this.value = value;
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}
}
