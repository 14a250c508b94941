/*
 * Two RJ overloads; the one taking a string and an args array is marked Obsolete, and the one
 * taking an ONB is not.
 */
using System;
namespace A
{
	public interface UMB
	{
		[Obsolete("should use communication with clos and so registering listener with type")]
		void RJ(string message, string[] args);
		void RJ(ONB message);
	}
}
