namespace A
{
	/// <summary>
	/// The keyboard back-end where there is no keyboard: editing ends at once with the text it began with.
	/// </summary>
	public sealed class RKB : VKB
	{
		private string text;
		private bool open;
		public RKB()
		{
		}
		public void GB(string text, string placeholder, int type)
		{
			this.text = text;
			this.open = true;
		}
		public void IJ()
		{
			open = false;
		}
		public string JJ()
		{
			return text;
		}
		public bool KJ()
		{
			return open;
		}
		public bool LJ()
		{
			return false;
		}
		public int MJ()
		{
			return 0;
		}
	}
}
