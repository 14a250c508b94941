/*
 * A takes an object instance and a System.IO BinaryWriter.
 */
using System.IO;
namespace A
{
	public interface P
	{
		void A(object instance, BinaryWriter writer);
	}
}
