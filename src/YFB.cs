/*
 * FI returns a string, GI a TimeSpan and HI a float; the five integer queries share their names
 * with SBB's XE through BF.
 */
using System;
namespace A
{
	public interface YFB
	{
		string FI();
		int BF();
		int ZE();
		int AF();
		int YE();
		int XE();
		TimeSpan GI();
		float HI();
	}
}
