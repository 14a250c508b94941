// Stand-in for the Unity engine (not Unity): a draw call only counts and keeps the last mesh drawn; nothing is drawn.
namespace UnityEngine
{
	public static class Graphics
	{
		public static int drawCount;
		public static Mesh lastMesh;
		public static Matrix4x4 lastMatrix;
		public static Material lastMaterial;

		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer)
		{
			drawCount++;
			lastMesh = mesh;
			lastMatrix = matrix;
			lastMaterial = material;
		}
	}
}
