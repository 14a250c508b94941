using System.IO;
namespace A
{
	/// <summary>
	/// Reads a texture file into its texture.
	/// </summary>
	public sealed class MK : EG
	{
		private XJ texture;
		public MK(XJ texture)
		{
			this.texture = texture;
		}
		public void DC(BinaryReader reader)
		{
			texture.B(reader.ReadBytes((int) reader.BaseStream.Length));
		}
	}
}
