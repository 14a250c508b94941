// Stand-in for the Unity engine (not Unity): a draw call only counts; nothing is drawn.
namespace UnityEngine
{
	public static class Graphics
	{
		public static int drawCount;

		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer)
		{
			drawCount++;
		}
	}
}
