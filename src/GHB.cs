using System;
namespace A
{
	/// <summary>
	/// The content file: the TGB it carries.
	/// </summary>
	[V(3042180771u)]
	public sealed class GHB : T
	{
		[R(1)]
		public TGB bpw;

		public Type[][] A()
		{
			return new Type[2][];
		}
	}
}
