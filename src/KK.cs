using com.cosmos.mmpsys;

namespace A
{
	/// <summary>
	/// Key event (XOB.A(7362)) carried down the tree of the front form; rp == YD.A is the back key.
	/// </summary>
	public class KK : WD
	{
		public YD rp;

		public KK(string name, YD rp) : base(name)
		{
			this.rp = rp;
		}
	}
}
