/*
 * Holds one shared setting A of enum type TW, defaulting to C.
 */
namespace A {
	public sealed class UW {
		
		public UW() {
		}
		
		public static UW.TW A = UW.TW.C;
		
		public enum TW : int {
			A,
			B,
			C
		}
	}
}
