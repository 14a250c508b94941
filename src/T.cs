/*
 * A returns a jagged array of System.Type arrays.
 */
using System;
namespace A
{
	public interface T
	{
		Type[][] A();
	}
}
