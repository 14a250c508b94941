/*
 * Named reference that keeps the raw string kj, which BG splits on "::". ToString and GetHashCode
 * both follow that string.
 */
namespace A
{
	public sealed class OG : LG
	{
		public readonly string kj;
		public OG(string name)
		{
			kj = name;
		}
		public string A()
		{
			return kj;
		}
		public override string ToString()
		{
			return kj;
		}
		public override int GetHashCode()
		{
			return kj.GetHashCode();
		}
	}
}
