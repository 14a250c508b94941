/*
 * Extends TG; BJ returns a TGB.
 */
namespace A
{
	public interface OJB : TG
	{
		TGB BJ();
	}
}
