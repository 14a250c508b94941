/*
 * A takes an MI and a time and returns an MI.
 */
namespace A
{
	public interface VK
	{
		MI A(MI value, float time);
	}
}
