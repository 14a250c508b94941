/*
 * Two-valued key state returned by CE; AE counts B as pressed.
 */
namespace A
{
	public enum BE
	{
		A,
		B
	}
}
