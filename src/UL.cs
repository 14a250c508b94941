/*
 * Declares only compile-time constants; C# copies const values into each assembly that reads them,
 * so those assemblies need rebuilding after a change.
 */
namespace A
{
	public sealed class UL
	{
		public const bool A = false;

		public const string tv = "http://service.example/game/";

		public const string B = "Fly Crazy";

		public const string C = "FlyCrazy";
    
        public const string D = "2.1";

        public const string E = "535500004";

        public const string F = "Tue Jul 17 17:18:10 CEST 2012";

        public const string G = "ultimateProd";
    }
}
