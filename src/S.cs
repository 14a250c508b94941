/*
 * A returns a Type, B a Type array and C a string; D and E each take an instance.
 */
using System;
namespace A
{
	public interface S
	{
		Type A();
		Type[] B();
		string C();
		void D(object instance);
		object E(object instance);
	}
}
