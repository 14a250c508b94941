/*
 * Gives the BE state of a YD input; AE polls it on each call.
 */
namespace A
{
	public interface CE
	{
		BE A(YD input);
	}
}
