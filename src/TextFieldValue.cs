namespace A
{
	/// <summary>
	/// The callback of a text field (EW.DW): the keyboard type handed to the keyboard service (TE)
	/// and the text last committed (UE).
	/// </summary>
	public sealed class TextFieldValue : KBB
	{
		private int keyboardType;

		private string committed = string.Empty;

		private System.Action<string> onCommitted;

		/// <summary>
		/// onCommitted (may be null) gets each committed text.
		/// </summary>
		public TextFieldValue(int keyboardType, System.Action<string> onCommitted)
		{
			this.keyboardType = keyboardType;
			this.onCommitted = onCommitted;
		}

		/// <summary>
		/// The text last committed, empty before the first.
		/// </summary>
		public string text
		{
			get
			{
				return committed;
			}
		}

		public int TE()
		{
			return keyboardType;
		}

		public void UE(string value)
		{
			committed = value;
			if (onCommitted != null)
			{
				onCommitted(value);
			}
		}
	}
}
