/*
 * Holds fixed values as constants plus two static readonly fields. Among these files only ang is
 * read, by AX on each update.
 */
namespace A {
	public static class RW {
		
		/// <summary>
		/// Two-letter ISO 639-1 codes for French and English.
		/// </summary>
		public const string A = "fr";
		
		public const string B = "en";
		
		public const int amu = 4;
		
		public const float amv = 1.5f;
		
		public const float amw = 0.006666667f;
		
		public const float C = 56f;
		
		public const float D = 320f;
		
		public const string amx = "<SECRET_1>";
		
		public const string amy = "<SECRET_2>";
		
		public const string E = "<SECRET_3>";
		
		public const string F = "<SECRET_4>";
		
		public const string G = "levelID";
		
		public const float amz = 10000f;
		
		public const float ana = 55f;
		
		public const float anb = 30f;
		
		public const float H = 2500f;
		
		public const string anc = "DEFAULT0-COST-UME0-0000-000000000000";
		
		public const float I = 0f;
		
		public const float J = 0.05f;
		
		public const string ane = "[coinChar]";
		
		public const string anf = "[gemChar]";
		
		public const string K = "bonusFever";
		
		public static readonly NF ang = NF.B;
		
		/// <summary>
		/// Readonly fixes only the array reference; its single element can still be reassigned.
		/// </summary>
		public static readonly string[] anh = new string[] {
			XOB.A(10850)
		};
	}
}
