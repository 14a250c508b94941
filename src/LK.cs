using com.cosmos.mmpsys;

namespace A
{
	/// <summary>
	/// Pointer event: press (XOB.A(7383)), drag (XOB.A(7404)) or release (XOB.A(7444)). rs and rt
	/// are the x and y movement in pixels since the last pointer event.
	/// </summary>
	public class LK : WD
	{
		public int rs;

		public int rt;

		public LK(string name, int rs, int rt) : base(name)
		{
			this.rs = rs;
			this.rt = rt;
		}
	}
}
