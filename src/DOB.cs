/*
 * A delegate for void callbacks that receive one DIB.CIB value.
 */
namespace A
{
	public delegate void DOB(DIB.CIB error);
}
