namespace A
{
	/// <summary>
	/// Reads a texture from the bytes and gives it to the material.
	/// </summary>
	public sealed class MaterialDataHandler : HG
	{
		private UnityMaterial material;
		public MaterialDataHandler(UnityMaterial material)
		{
			this.material = material;
		}
		public void J(byte[] data)
		{
			XJ texture = new XJ(material.XB());
			texture.B(data);
			material.A(texture);
		}
	}
}
