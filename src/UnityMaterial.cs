using UnityEngine;
namespace A
{
	/// <summary>
	/// A material over a Unity Material. Its texture is filled in when the file pipeline has read
	/// it, so the Unity material takes it up when it is next asked for.
	/// </summary>
	public sealed class UnityMaterial : SF
	{
		private Material material;
		private XJ texture;
		public UnityMaterial(string name)
		{
			material = new Material(Shader.Find(name));
			material.name = name;
		}
		private UnityMaterial(Material material, XJ texture)
		{
			this.material = material;
			this.texture = texture;
		}
		public Material A()
		{
			if (texture != null)
			{
				material.mainTexture = texture.C();
			}
			return material;
		}
		public void A(XJ texture)
		{
			this.texture = texture;
		}
		public SF SB()
		{
			return new UnityMaterial(new Material(material), texture);
		}
		public void TB(NF value)
		{
			material.color = new Color(value.jl, value.C, value.D, value.E);
		}
		/// <summary>
		/// The texture matrix is a scale and an offset (RZ's sprite frames).
		/// </summary>
		public void UB(B value)
		{
			material.mainTextureScale = new Vector2(value.m11, value.m22);
			material.mainTextureOffset = new Vector2(value.m41, value.m42);
		}
		/// <summary>
		/// The texture's width; 0 while it has none.
		/// </summary>
		public int VB()
		{
			return (texture != null) ? texture.C().width : 0;
		}
		public int WB()
		{
			return (texture != null) ? texture.C().height : 0;
		}
		public string XB()
		{
			return material.name;
		}
		public void YB()
		{
			texture = null;
			material.mainTexture = null;
		}
	}
}
