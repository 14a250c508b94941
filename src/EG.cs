/*
 * A single method, DC, which receives a System.IO BinaryReader from the caller.
 */
using System.IO;
namespace A
{
	public interface EG
	{
		void DC(BinaryReader reader);
	}
}
