/*
 * Builds a single list of 63 GY objects in the static constructor, each pairing an integer A with
 * the string XOB.A returns for a given argument. The list is filled once, before the first use of
 * WL.A, and nothing in this class changes it afterwards. The readonly field fixes the reference,
 * not the contents.
 */
using System.Collections.Generic;

namespace A
{
	public static class WL
	{
		/// <summary>
		/// Entries are in insertion order, not sorted by A. A values 40 through 73 come first
		/// (indices 0 to 33), then 10 through 38 (indices 34 to 62). List position therefore never
		/// equals A, and a lookup by A has to search the list.
		/// </summary>
		public static readonly List<GY> A;

		/// <summary>
		/// Runs once per process, before the first read of A. An exception here surfaces as
		/// TypeInitializationException on every later use of WL.
		/// </summary>
		static WL()
		{
			A = new List<GY>();

			// Each GY is a new object, filled and then added. sound is reused only after new, so
			// no two list slots share an object.
			GY sound = new GY();
			// First run: A climbs by 1 from 40 and the XOB.A argument climbs by 25 from 8673, so A
			// = n uses 8673 + 25 × (n − 40). For 73 that gives 8673 + 825 = 9498, the last value
			// in the run.
			sound.A = 40;
			sound.arr = XOB.A(8673);
			A.Add(sound);

			sound = new GY();
			sound.A = 41;
			sound.arr = XOB.A(8698);
			A.Add(sound);

			sound = new GY();
			sound.A = 42;
			sound.arr = XOB.A(8723);
			A.Add(sound);

			sound = new GY();
			sound.A = 43;
			sound.arr = XOB.A(8748);
			A.Add(sound);

			sound = new GY();
			sound.A = 44;
			sound.arr = XOB.A(8773);
			A.Add(sound);

			sound = new GY();
			sound.A = 45;
			sound.arr = XOB.A(8798);
			A.Add(sound);

			sound = new GY();
			sound.A = 46;
			sound.arr = XOB.A(8823);
			A.Add(sound);

			sound = new GY();
			sound.A = 47;
			sound.arr = XOB.A(8848);
			A.Add(sound);

			sound = new GY();
			sound.A = 48;
			sound.arr = XOB.A(8873);
			A.Add(sound);

			sound = new GY();
			sound.A = 49;
			sound.arr = XOB.A(8898);
			A.Add(sound);

			sound = new GY();
			sound.A = 50;
			sound.arr = XOB.A(8923);
			A.Add(sound);

			sound = new GY();
			sound.A = 51;
			sound.arr = XOB.A(8948);
			A.Add(sound);

			sound = new GY();
			sound.A = 52;
			sound.arr = XOB.A(8973);
			A.Add(sound);

			sound = new GY();
			sound.A = 53;
			sound.arr = XOB.A(8998);
			A.Add(sound);

			sound = new GY();
			sound.A = 54;
			sound.arr = XOB.A(9023);
			A.Add(sound);

			sound = new GY();
			sound.A = 55;
			sound.arr = XOB.A(9048);
			A.Add(sound);

			sound = new GY();
			sound.A = 56;
			sound.arr = XOB.A(9073);
			A.Add(sound);

			sound = new GY();
			sound.A = 57;
			sound.arr = XOB.A(9098);
			A.Add(sound);

			sound = new GY();
			sound.A = 58;
			sound.arr = XOB.A(9123);
			A.Add(sound);

			sound = new GY();
			sound.A = 59;
			sound.arr = XOB.A(9148);
			A.Add(sound);

			sound = new GY();
			sound.A = 60;
			sound.arr = XOB.A(9173);
			A.Add(sound);

			sound = new GY();
			sound.A = 61;
			sound.arr = XOB.A(9198);
			A.Add(sound);

			sound = new GY();
			sound.A = 62;
			sound.arr = XOB.A(9223);
			A.Add(sound);

			sound = new GY();
			sound.A = 63;
			sound.arr = XOB.A(9248);
			A.Add(sound);

			sound = new GY();
			sound.A = 64;
			sound.arr = XOB.A(9273);
			A.Add(sound);

			sound = new GY();
			sound.A = 65;
			sound.arr = XOB.A(9298);
			A.Add(sound);

			sound = new GY();
			sound.A = 66;
			sound.arr = XOB.A(9323);
			A.Add(sound);

			sound = new GY();
			sound.A = 67;
			sound.arr = XOB.A(9348);
			A.Add(sound);

			sound = new GY();
			sound.A = 68;
			sound.arr = XOB.A(9373);
			A.Add(sound);

			sound = new GY();
			sound.A = 69;
			sound.arr = XOB.A(9398);
			A.Add(sound);

			sound = new GY();
			sound.A = 70;
			sound.arr = XOB.A(9423);
			A.Add(sound);

			sound = new GY();
			sound.A = 71;
			sound.arr = XOB.A(9448);
			A.Add(sound);

			sound = new GY();
			sound.A = 72;
			sound.arr = XOB.A(9473);
			A.Add(sound);

			sound = new GY();
			sound.A = 73;
			sound.arr = XOB.A(9498);
			A.Add(sound);

			// Second run: A restarts at 10 and the argument steps by 27 from 9523, so A = n uses
			// 9523 + 27 × (n − 10). For 38 that gives 9523 + 756 = 10279. No entry has A of 39 or
			// outside 10 to 73. List.Add does not reject repeated A values, so keeping them unique
			// is up to whoever edits this list.
			sound = new GY();
			sound.A = 10;
			sound.arr = XOB.A(9523);
			A.Add(sound);

			sound = new GY();
			sound.A = 11;
			sound.arr = XOB.A(9550);
			A.Add(sound);

			sound = new GY();
			sound.A = 12;
			sound.arr = XOB.A(9577);
			A.Add(sound);

			sound = new GY();
			sound.A = 13;
			sound.arr = XOB.A(9604);
			A.Add(sound);

			sound = new GY();
			sound.A = 14;
			sound.arr = XOB.A(9631);
			A.Add(sound);

			sound = new GY();
			sound.A = 15;
			sound.arr = XOB.A(9658);
			A.Add(sound);

			sound = new GY();
			sound.A = 16;
			sound.arr = XOB.A(9685);
			A.Add(sound);

			sound = new GY();
			sound.A = 17;
			sound.arr = XOB.A(9712);
			A.Add(sound);

			sound = new GY();
			sound.A = 18;
			sound.arr = XOB.A(9739);
			A.Add(sound);

			sound = new GY();
			sound.A = 19;
			sound.arr = XOB.A(9766);
			A.Add(sound);

			sound = new GY();
			sound.A = 20;
			sound.arr = XOB.A(9793);
			A.Add(sound);

			sound = new GY();
			sound.A = 21;
			sound.arr = XOB.A(9820);
			A.Add(sound);

			sound = new GY();
			sound.A = 22;
			sound.arr = XOB.A(9847);
			A.Add(sound);

			sound = new GY();
			sound.A = 23;
			sound.arr = XOB.A(9874);
			A.Add(sound);

			sound = new GY();
			sound.A = 24;
			sound.arr = XOB.A(9901);
			A.Add(sound);

			sound = new GY();
			sound.A = 25;
			sound.arr = XOB.A(9928);
			A.Add(sound);

			sound = new GY();
			sound.A = 26;
			sound.arr = XOB.A(9955);
			A.Add(sound);

			sound = new GY();
			sound.A = 27;
			sound.arr = XOB.A(9982);
			A.Add(sound);

			sound = new GY();
			sound.A = 28;
			sound.arr = XOB.A(10009);
			A.Add(sound);

			sound = new GY();
			sound.A = 29;
			sound.arr = XOB.A(10036);
			A.Add(sound);

			sound = new GY();
			sound.A = 30;
			sound.arr = XOB.A(10063);
			A.Add(sound);

			sound = new GY();
			sound.A = 31;
			sound.arr = XOB.A(10090);
			A.Add(sound);

			sound = new GY();
			sound.A = 32;
			sound.arr = XOB.A(10117);
			A.Add(sound);

			sound = new GY();
			sound.A = 33;
			sound.arr = XOB.A(10144);
			A.Add(sound);

			sound = new GY();
			sound.A = 34;
			sound.arr = XOB.A(10171);
			A.Add(sound);

			sound = new GY();
			sound.A = 35;
			sound.arr = XOB.A(10198);
			A.Add(sound);

			sound = new GY();
			sound.A = 36;
			sound.arr = XOB.A(10225);
			A.Add(sound);

			sound = new GY();
			sound.A = 37;
			sound.arr = XOB.A(10252);
			A.Add(sound);

			sound = new GY();
			sound.A = 38;
			sound.arr = XOB.A(10279);
			// Final entry: the list ends with 63 items, and the largest A, 73, sits at index 33,
			// not at the end.
			A.Add(sound);

		}
	}
}
