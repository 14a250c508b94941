/*
 * A takes an HL loader and returns a DG.
 */
namespace A
{
	public interface JG
	{
		DG A(HL loader);
	}
}
