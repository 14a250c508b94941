/*
 * A delegate for void callbacks that receive one error message string.
 */
namespace A
{
	public delegate void FOB(string errorMessage);
}
