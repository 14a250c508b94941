/*
 * A takes a name and an HF handler and returns an IF.
 */
namespace A
{
	public interface JF
	{
		IF A(string name, HF handler);
	}
}
