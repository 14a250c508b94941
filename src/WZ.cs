/*
 * Atlas result: the tile regions in registration order and the material they share, both set by
 * XZ.
 */
namespace A
{
	internal sealed class WZ : UZ
	{
		private TZ[] regions;
		private SF material;
		[System.Runtime.CompilerServices.SpecialName]
		public TZ[] A ()
		{
			return this.regions;
		}
		[System.Runtime.CompilerServices.SpecialName]
		public SF B ()
		{
			return this.material;
		}
		public void C (TZ[] w)
		{
			this.regions = w;
		}
		public void C (SF w)
		{
			this.material = w;
		}
	}
}
