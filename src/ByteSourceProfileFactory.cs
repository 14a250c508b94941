namespace A
{
	/// <summary>
	/// Makes the loader of a named profile over the profile's byte source.
	/// </summary>
	public sealed class ByteSourceProfileFactory : JG
	{
		private IG dataHandlerFactory;
		private DG fallbackLoader;
		public ByteSourceProfileFactory(IG dataHandlerFactory, DG fallbackLoader)
		{
			this.dataHandlerFactory = dataHandlerFactory;
			this.fallbackLoader = fallbackLoader;
		}
		public DG A(HL loader)
		{
			return new ByteSourceFileLoader(loader, dataHandlerFactory, fallbackLoader);
		}
	}
}
