namespace A
{
	/// <summary>
	/// Opens the store page of an application: the platform opens the store id as an address
	/// (SMB.TJ).
	/// </summary>
	public sealed class GMB : VG
	{
		public GMB()
		{
		}

		public void MC(string storeId)
		{
			UG.A<ZMB>().TJ(storeId);
		}
	}
}
