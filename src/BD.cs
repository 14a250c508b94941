/*
 * Writes an object with a BinaryWriter (A) and reads one back (B).
 */
using System.IO;
namespace A
{
	public interface BD
	{
		void A(object value, BinaryWriter writer);

		object B(BinaryReader reader);
	}
}
