/*
 * Two SJ overloads; the one that also takes a string array is marked Obsolete, so calls to it
 * produce compiler warnings.
 */
using System;
namespace A
{
	public interface TMB
	{
		[Obsolete]
		void SJ(string message, string[] args);
		void SJ(string message);
	}
}
