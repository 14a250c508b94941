namespace A
{
	/// <summary>
	/// Name of the pointer event a tap fires on a button.
	/// </summary>
	public static class Button
	{
		public static readonly string onClickEventId = XOB.A(7383);
	}
}
