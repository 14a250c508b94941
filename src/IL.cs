using System.IO;
namespace A
{
	/// <summary>
	/// Checks the header of a binary asset file.
	/// </summary>
	public static class IL
	{
		/// <summary>
		/// Reads the magic number and the version, and throws when either differs from the expected
		/// one.
		/// </summary>
		public static void A(BinaryReader reader, int magic, int version, string typeName)
		{
			int fileMagic = reader.ReadInt32();
			int fileVersion = reader.ReadInt32();
			if (fileMagic != magic || fileVersion != version)
			{
				throw new InvalidDataException(typeName + ": magic " + fileMagic + ", version " + fileVersion);
			}
		}
	}
}
