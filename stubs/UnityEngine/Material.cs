// Stand-in for the Unity engine (not Unity): shaders by name and materials that hold their settings; nothing is shaded.
namespace UnityEngine
{
	public class Shader : Object
	{
		public string name;

		public static Shader Find(string name)
		{
			Shader shader = new Shader();
			shader.name = name;
			return shader;
		}
	}

	public class Material : Object
	{
		public string name;
		public Shader shader;
		public Color color = new Color(1f, 1f, 1f, 1f);
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
		public Vector2 mainTextureScale = new Vector2(1f, 1f);

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Material(Material source)
		{
			name = source.name;
			shader = source.shader;
			color = source.color;
			mainTexture = source.mainTexture;
			mainTextureOffset = source.mainTextureOffset;
			mainTextureScale = source.mainTextureScale;
		}
	}
}
