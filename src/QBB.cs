/*
 * A returns a System.TimeSpan.
 */
using System;
namespace A
{
	public interface QBB
	{
		TimeSpan A();
	}
}
