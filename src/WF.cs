/*
 * A returns an SF, and the transformation property of type B can be both read and written.
 */
namespace A
{
	public interface WF
	{
		SF A();
		B transformation
		{
			get;
			set;
		}
	}
}
