/*
 * Exposes two WBB accessors and one TimeSpan, three float and six integer queries, plus seven void
 * methods, some taking an integer with a boolean flag.
 */
using System;
namespace A
{
	public interface SBB
	{
		WBB EF();
		WBB FF();
		float GF();
		TimeSpan VE();
		float WE();
		int XE();
		int YE();
		int ZE();
		int AF();
		int BF();
		void Z();
		void CF(int value);
		void HF(int value, bool flag);
		void IF();
		void KF();
		void JF(int value, bool flag);
		void DF(int value);
		int LF();
		float MF();
	}
}
