// Stand-in for the Unity engine (not Unity): textures keep their size; nothing is uploaded or shown.
namespace UnityEngine
{
	public class Texture : Object
	{
		public string name;
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>Takes the size from a PNG header; false when the bytes are not a PNG.</summary>
		public bool LoadImage(byte[] data)
		{
			if (data == null || data.Length < 24 || data[0] != 0x89 || data[1] != (byte) 'P' || data[2] != (byte) 'N' || data[3] != (byte) 'G')
			{
				return false;
			}
			width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
			height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
			return true;
		}
	}
}
