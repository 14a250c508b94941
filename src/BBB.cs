namespace A
{
	/// <summary>
	/// A music event of the gameplay state (start, resume, stop, pause), heard by GX.
	/// </summary>
	public sealed class BBB : WD
	{
		public BBB(string name) : base(name)
		{
		}
	}
}
