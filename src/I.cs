namespace A
{
	/// <summary>
	/// The UI scale: bx is 2 on screens 480 pixels high or more, else 1 (Main.CreateUiSettings).
	/// </summary>
	public static class I
	{
		public static float bx = 1f;
	}
}
