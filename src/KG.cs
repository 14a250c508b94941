/*
 * Holds the renderer obtained from the UG registry at construction and forwards every QH command
 * to it.
 */
namespace A
{
	public sealed class KG
	{
		private UH renderer;
		public KG()
		{
			// VH must already be registered, or UG.A throws.
			renderer = UG.A<VH>().VJ();
		}
		public UD A()
		{
			return renderer;
		}
		public void A(QH command)
		{
			renderer.TC(command);
		}
	}
}
