/*
 * Contract whose A receives a key and a BinaryReader to read from.
 */
using System.IO;
namespace A
{
	public interface DAB
	{
		void A(string key, BinaryReader reader);
	}
}
