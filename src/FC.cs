/*
 * An internal contract whose method J receives a BinaryReader, an RC context and a BC target.
 */
using System.IO;
namespace A
{
	internal interface FC
	{
		void J(BinaryReader reader, RC context, BC target);
	}
}
