namespace A
{
	/// <summary>
	/// Makes Unity meshes: a unit quad, a mesh from arrays, or an empty mesh filled in later.
	/// </summary>
	public sealed class UnityMeshFactory : XF
	{
		private static readonly float[] QuadPositions = new float[] { 0f, 0f, 0f, 1f, 0f, 0f, 1f, 1f, 0f, 0f, 1f, 0f };
		private static readonly float[] QuadCoordinates = new float[] { 0f, 0f, 1f, 0f, 1f, 1f, 0f, 1f };
		private static readonly int[] QuadIndices = new int[] { 0, 1, 2, 0, 2, 3 };
		public WF A(SF source, string name)
		{
			return B(QuadPositions, QuadCoordinates, QuadIndices, source, name);
		}
		/// <summary>
		/// Three floats a vertex, two coordinates a vertex (or none), three indices a triangle.
		/// </summary>
		public WF B(float[] positions, float[] coordinates, int[] indices, SF source, string name)
		{
			UnityMesh mesh = new UnityMesh(source, name);
			mesh.H(positions, coordinates, indices, 0, positions.Length / 3);
			return mesh;
		}
		public YF C(SF source, string name)
		{
			return new UnityMesh(source, name);
		}
	}
}
