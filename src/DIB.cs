namespace A
{
	/// <summary>
	/// A service over storage and the game server whose calls nothing in the code makes; its
	/// listeners (EIB, DOB) are told errors as a CIB.
	/// </summary>
	public sealed class DIB : TG
	{
		private ZG storage;

		private LJB client;

		public DIB(ZG storage, LJB client)
		{
			this.storage = storage;
			this.client = client;
		}

		/// <summary>
		/// An error DIB reports; no code names one of its values.
		/// </summary>
		public enum CIB
		{
		}
	}
}
