namespace A
{
	/// <summary>
	/// The game's resources by key: materials, files read by a reader, and models.
	/// </summary>
	public sealed class UJB
	{
		private BG loader;
		private TJB host;
		public readonly WJB bsm;
		public UJB(BG loader, TJB host, WJB paths)
		{
			this.loader = loader;
			this.host = host;
			bsm = paths;
		}
		public BG chb()
		{
			return loader;
		}
		public SF A(VF material)
		{
			return loader.VJ(material);
		}
		/// <summary>
		/// Queues the file; the reader gets it when the load commands run.
		/// </summary>
		public void A(LG reference, EG reader)
		{
			loader.R(reference, reader);
		}
		/// <summary>
		/// Returns the model at once, empty; its meshes and collision shapes are filled in when its
		/// file is read.
		/// </summary>
		public VJB A(string name, NF filter)
		{
			VJB model = new VJB();
			model.A = name;
			model.bsn = new LZ(name);
			model.bso = new XY(name);
			loader.R(bsm.ModelFile(name), new VZ(this, host.D().A(), model, filter));
			return model;
		}
	}
}
