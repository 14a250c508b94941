/*
 * Two callbacks: EB receives an integer code and a message, and FB receives a byte array.
 */
namespace A
{
	public interface HF
	{
		void EB(int code, string message);
		void FB(byte[] data);
	}
}
