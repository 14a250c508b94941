/*
 * B returns an object when given an SB reader and a target System.Type.
 */
namespace A
{
	public interface HB
	{
		object B(SB reader, System.Type type);
	}
}
