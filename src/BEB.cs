namespace A
{
	/// <summary>
	/// One inventory card: the values its texts show, the picture, the name's colours, the four
	/// stats, whether it can be chosen, and the catalog item it stands for.
	/// </summary>
	public sealed class BEB
	{
		public object bgy;
		public object B;
		public string C;
		public NF bgz;
		public NF bha;
		public object bhb;
		public object bhc;
		public object bhd;
		public object bhe;
		public bool bhf;
		public DGB A;
	}
}
