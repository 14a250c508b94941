using com.cosmos.mmpsys;

namespace A
{
	/// <summary>
	/// Update event (XOB.A(7118)), fired on the elements of a form on each of its updates.
	/// </summary>
	public class AJ : WD
	{
		public AJ(string name) : base(name)
		{
		}
	}
}
