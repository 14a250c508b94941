/*
 * K takes a MessageBytes node together with an RC context, matching OC's L in shape.
 */
namespace A
{
	public interface QC
	{
		void K(MessageBytes node, RC context);
	}
}
