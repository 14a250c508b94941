using System.IO;
namespace A
{
	/// <summary>
	/// Reads the maths values and names stored in the asset files.
	/// </summary>
	public static class L
	{
		/// <summary>
		/// Three floats: x, y, z.
		/// </summary>
		public static G A(BinaryReader reader)
		{
			float x = reader.ReadSingle();
			float y = reader.ReadSingle();
			float z = reader.ReadSingle();
			return new G(x, y, z);
		}
		/// <summary>
		/// Four floats: x, y, z, w.
		/// </summary>
		public static E bzx(BinaryReader reader)
		{
			float x = reader.ReadSingle();
			float y = reader.ReadSingle();
			float z = reader.ReadSingle();
			float w = reader.ReadSingle();
			return new E(x, y, z, w);
		}
		public static string bzy(BinaryReader reader)
		{
			return reader.ReadString();
		}
	}
}
