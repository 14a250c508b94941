namespace A
{
	/// <summary>
	/// Reads binary and data files from a byte source, with the folder loader's file names;
	/// sounds, music and prefabs go to the fallback loader.
	/// </summary>
	public sealed class ByteSourceFileLoader : DG
	{
		private HL source;
		private IG dataHandlerFactory;
		private DG fallbackLoader;
		public ByteSourceFileLoader(HL source, IG dataHandlerFactory, DG fallbackLoader)
		{
			this.source = source;
			this.dataHandlerFactory = dataHandlerFactory;
			this.fallbackLoader = fallbackLoader;
		}
		public QH R(string name, EG loadable)
		{
			return new ByteLoadCommand(name + XOB.A(3407), source, new BinaryReaderDataHandler(loadable));
		}
		public QH S(string name, SF loadable)
		{
			return new ByteLoadCommand(name + XOB.A(3420), source, dataHandlerFactory.A(loadable));
		}
		public QH T(string name, HH loadable)
		{
			return fallbackLoader.T(name, loadable);
		}
		public QH U(string name, JH loadable)
		{
			return fallbackLoader.U(name, loadable);
		}
		public PF V(string name)
		{
			return fallbackLoader.V(name);
		}
	}
}
