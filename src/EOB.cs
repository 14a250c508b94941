/*
 * A delegate for void callbacks that take one WGB message.
 */
namespace A
{
	public delegate void EOB(WGB message);
}
