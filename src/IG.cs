/*
 * A takes an SF source and returns an HG.
 */
namespace A
{
	public interface IG
	{
		HG A(SF source);
	}
}
