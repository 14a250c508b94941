/*
 * Holds the atlas region XZ assigns to a tile name, or null until its data is read.
 */
namespace A
{
	public sealed class MZ : TZ
	{
		private AG region;
		public void B (AG w)
		{
			this.region = w;
		}
		public AG A ()
		{
			return this.region;
		}
	}
}
