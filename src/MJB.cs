/*
 * LD takes a code and a message, MD takes a message, and FB takes an FJB result.
 */
namespace A
{
	public interface MJB
	{
		void LD(int code, string message);
		void MD(string message);
		void FB(FJB result);
	}
}
