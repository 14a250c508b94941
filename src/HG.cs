/*
 * A single method J that receives a byte array.
 */
namespace A
{
	public interface HG
	{
		void J(byte[] data);
	}
}
