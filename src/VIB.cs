using System;
namespace A
{
	/// <summary>
	/// The hourly ranking as the server sends it: the ranking of the current hour.
	/// </summary>
	[V(2847012118u)]
	public sealed class VIB : T
	{
		public Type[][] A()
		{
			return new Type[1][];
		}
	}
}
