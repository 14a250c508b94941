using com.cosmos.mmpsys;

namespace A
{
	/// <summary>
	/// General element event, known only by its name. Elements fire their own (XOB.A(13358)) at
	/// the end of UC; CJ fires XOB.A(7052) on each bound copy.
	/// </summary>
	public class JI : WD
	{
		public JI(string name) : base(name)
		{
		}
	}
}
