/*
 * Groups constants for the file-loading steps. Of these, only apn, a 20-minute span, is read in
 * the code here: OX uses it as a fallback and QX uses it as the expiry offset.
 */
namespace A {
	using System;
	
	internal sealed class KX {
		
		public const int A = 15;
		
		public const int B = 5;
		
		internal const string apl = "server_";
		
		internal const string apm = "serverFilesExpirationDate";
		
		internal const string C = "serverFilesInitReferenceDate";
		
		public static readonly TimeSpan apn = new TimeSpan(0, 20, 0);
		
		public KX() {
		}
	}
}
