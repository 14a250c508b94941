namespace A
{
	/// <summary>
	/// The outline drawn around a text, in color.
	/// </summary>
	public class FK
	{
		public NF color;

		public FK(NF color)
		{
			this.color = color;
		}
	}
}
