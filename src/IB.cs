/*
 * B takes an object instance together with a TB writer.
 */
namespace A
{
	public interface IB
	{
		void B(object instance, TB writer);
	}
}
