/*
 * A delegate for void callbacks that receive one XIB ranking value.
 */
namespace A
{
	public delegate void NOB(XIB ranking);
}
