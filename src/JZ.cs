/*
 * Index that stops at count minus one instead of wrapping: with count 3, steps give 0, 1, 2, 2.
 */
namespace A
{
	public sealed class JZ : NZ
	{
		private int count;
		public int auc;
		public JZ ()
		{
			this.D ();
		}
		public void A (int w)
		{
			this.count = w;
		}
		public int B ()
		{
			return this.auc;
		}
		public void C ()
		{
			bool flag = this.auc < this.count - 1;
			if (flag)
				this.auc++;
		}
		public void D ()
		{
			this.auc = 0;
		}
	}
}
