using System;
namespace A
{
	/// <summary>
	/// The server's answer to a purchase confirmation request (XOB.A(41912)): whether it confirmed
	/// the purchase. Only a true value lets OMB grant the product.
	/// </summary>
	[V(41912u)]
	public sealed class PurchaseConfirmation : T
	{
		public Type[][] A()
		{
			return new Type[2][];
		}
		[R(1)]
		public bool confirmed;
	}
}
