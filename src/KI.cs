namespace A
{
	/// <summary>
	/// Draw options handed down the element tree: A is the clip rectangle of the nearest parent
	/// that clips its children, or null when nothing clips.
	/// </summary>
	public sealed class KI
	{
		public MI A;

		public KI(MI clip)
		{
			A = clip;
		}
	}
}
