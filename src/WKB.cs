namespace A
{
	/// <summary>
	/// The on-screen keyboard service (FE) over a back-end. While a text field edits, it is ticked
	/// each frame: a change of the typed text goes to the listener (A), the caret follows whether the
	/// keyboard is shown (C), and a finished entry is committed (B).
	/// </summary>
	public sealed class WKB : FE, WG
	{
		private VKB backend;
		private EE listener;
		private string lastText;
		public WKB(VKB backend)
		{
			this.backend = backend;
		}
		public void CB(EE listener, string text, string placeholder, int type)
		{
			if (this.listener == null)
			{
				UG.A<YG>().VJ(this);
			}
			this.listener = listener;
			this.lastText = text;
			backend.GB(text, placeholder, type);
		}
		public void DB()
		{
			if (listener == null)
			{
				return;
			}
			listener = null;
			backend.IJ();
			UG.A<YG>().WJ(this);
		}
		public void Z()
		{
			if (listener == null)
			{
				return;
			}
			EE current = listener;
			string text = backend.JJ();
			if (backend.KJ())
			{
				current.B(text);
				return;
			}
			if (text != lastText)
			{
				lastText = text;
				current.A(text);
			}
			current.C(backend.LJ(), backend.MJ());
		}
	}
}
