using System;
using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// The content the shop and the store work from: the shop offers and the store products.
	/// </summary>
	public sealed class TGB : T
	{
		[R(1), U(new Type[] { typeof(WEB) })]
		public List<WEB> bpu;

		[R(2), U(new Type[] { typeof(YGB) })]
		public List<YGB> bpv;

		public Type[][] A()
		{
			return new Type[][]
			{
				null,
				new Type[]
				{
					typeof(WEB)
				},
				new Type[]
				{
					typeof(YGB)
				}
			};
		}
	}
}
