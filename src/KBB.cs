/*
 * TE returns an integer, and UE takes a string.
 */
namespace A
{
	public interface KBB
	{
		int TE();
		void UE(string value);
	}
}
