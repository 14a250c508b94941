/*
 * A returns a byte array for a given path string.
 */
namespace A
{
	public interface HL
	{
		byte[] A(string path);
	}
}
