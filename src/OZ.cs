/*
 * Index that wraps to 0 after count minus one: with count 3, steps give 0, 1, 2, 0.
 */
namespace A
{
	public sealed class OZ : NZ
	{
		private int count;
		public int auo;
		public OZ ()
		{
			this.D ();
		}
		public void A (int w)
		{
			this.count = w;
		}
		public int B ()
		{
			return this.auo;
		}
		public void C ()
		{
			this.auo = (this.auo + 1) % this.count;
		}
		public void D ()
		{
			this.auo = 0;
		}
	}
}
