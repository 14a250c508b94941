/*
 * AE takes a JY source and two strings.
 */
namespace A
{
	public interface SY
	{
		void AE(JY source, string first, string second);
	}
}
