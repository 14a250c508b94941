namespace A
{
	/// <summary>
	/// A model by name: its meshes (bsn) and its collision type (bso), filled in when its file is
	/// read.
	/// </summary>
	public sealed class VJB
	{
		public string A;
		public QZ bsn;
		public TY bso;
	}
}
