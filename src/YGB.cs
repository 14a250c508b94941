using System;
namespace A
{
	/// <summary>
	/// A store product: bob is its id in the store, boe the store that sells it, bof its price.
	/// </summary>
	public sealed class YGB : T
	{
		[R(1)]
		public string bob;

		[R(2)]
		public ZGB boe;

		[R(3)]
		public float bof;

		public Type[][] A()
		{
			return new Type[4][];
		}
	}
}
