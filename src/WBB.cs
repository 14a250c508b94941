/*
 * Three integer queries, two TimeSpan queries and one boolean query.
 */
using System;
namespace A
{
	public interface WBB
	{
		int NF();
		int OF();
		int PF();
		TimeSpan QF();
		bool RF();
		TimeSpan SF();
	}
}
