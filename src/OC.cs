/*
 * L takes a MessageBytes node together with an RC context.
 */
namespace A
{
	public interface OC
	{
		void L(MessageBytes node, RC context);
	}
}
