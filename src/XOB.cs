namespace A
{
	/// <summary>
	/// The code's hidden strings: each id stands for one distinct, stable token ("#" + id), never a text.
	/// </summary>
	public static class XOB
	{
		public static string A(int id)
		{
			return "#" + id;
		}
	}
}
