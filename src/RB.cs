/*
 * A takes a BinaryReader and returns an SB, and B takes a BinaryWriter and returns a TB.
 */
using System.IO;
namespace A
{
	public interface RB
	{
		SB A(BinaryReader reader);
		TB B(BinaryWriter writer);
	}
}
