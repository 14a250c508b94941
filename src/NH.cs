/*
 * PC and QC each take a BOB handler.
 */
namespace A
{
	public interface NH
	{
		void PC(BOB handler);
		void QC(BOB handler);
	}
}
