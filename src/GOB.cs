/*
 * A delegate for void callbacks that receive one friend identifier string.
 */
namespace A
{
	public delegate void GOB(string friendIdentifier);
}
