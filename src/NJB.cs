namespace A
{
	/// <summary>
	/// The content service over the content file.
	/// </summary>
	public sealed class NJB : OJB
	{
		private GHB content;

		public NJB(GHB content)
		{
			this.content = content;
		}

		public TGB BJ()
		{
			return this.content.bpw;
		}
	}
}
