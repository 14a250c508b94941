// Stand-in for the Unity engine (not Unity): a mesh keeps its vertices, texture coordinates, colours and triangles.
namespace UnityEngine
{
	public class Mesh : Object
	{
		public string name;
		public Vector3[] vertices = new Vector3[0];
		public Vector2[] uv = new Vector2[0];
		public Color[] colors = new Color[0];
		public int[] triangles = new int[0];
	}
}
