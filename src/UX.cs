/*
 * A four-member enum; by default A through D are 0 to 3.
 */
namespace A
{
	public enum UX
	{
		A,
		B,
		C,
		D
	}
}
