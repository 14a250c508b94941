using System.Collections.Generic;
using UnityEngine;
namespace A
{
	/// <summary>
	/// A mesh over a Unity Mesh: the vertex, texture coordinate and index arrays are filled in
	/// place and handed to the Unity mesh by F (positions and indices), G (coordinates) and J
	/// (indices).
	/// </summary>
	public sealed class UnityMesh : YF, NLB
	{
		private Mesh mesh = new Mesh();
		private SF material;
		private B transform = global::A.B.A();
		private Vector3[] vertices = new Vector3[0];
		private Vector2[] coordinates = new Vector2[0];
		private int[] indices = new int[0];
		public UnityMesh(SF material, string name)
		{
			this.material = material;
			mesh.name = name;
		}
		public SF A()
		{
			return material;
		}
		public B transformation
		{
			get
			{
				return transform;
			}
			set
			{
				transform = value;
			}
		}
		public Mesh L()
		{
			return mesh;
		}
		public Material M()
		{
			return ((UnityMaterial) material).A();
		}
		/// <summary>
		/// Sizes the mesh for the given numbers of vertices and indices.
		/// </summary>
		public void B(int vertexCount, int indexCount)
		{
			vertices = new Vector3[vertexCount];
			coordinates = new Vector2[vertexCount];
			indices = new int[indexCount];
		}
		public void C(int index, int vertex)
		{
			indices[index] = vertex;
		}
		public void D(int index, ref G value)
		{
			vertices[index] = new Vector3(value.bi, value.bj, value.bk);
		}
		public void E(int index, float u, float v)
		{
			coordinates[index] = new Vector2(u, v);
		}
		/// <summary>
		/// Hands over the positions, then the indices, as a Unity mesh takes them.
		/// </summary>
		public void F()
		{
			mesh.vertices = vertices;
			mesh.triangles = indices;
		}
		public void G()
		{
			mesh.uv = coordinates;
		}
		/// <summary>
		/// Replaces the whole mesh; the coordinates may be null.
		/// </summary>
		public void H(List<float> positions, List<float> coordinates, List<int> indices)
		{
			H(positions.ToArray(), (coordinates != null) ? coordinates.ToArray() : null, indices.ToArray(), 0, positions.Count / 3);
		}
		/// <summary>
		/// Replaces the mesh with count vertices from the given start vertex, and all the indices.
		/// </summary>
		public void H(float[] positions, float[] coordinates, int[] indices, int start, int count)
		{
			B(count, indices.Length);
			for (int i = 0; i < count; i++)
			{
				int vertex = start + i;
				vertices[i] = new Vector3(positions[vertex * 3], positions[vertex * 3 + 1], positions[vertex * 3 + 2]);
				if (coordinates != null)
				{
					this.coordinates[i] = new Vector2(coordinates[vertex * 2], coordinates[vertex * 2 + 1]);
				}
			}
			System.Array.Copy(indices, this.indices, indices.Length);
			F();
			G();
		}
		public void I(NF[] values, int count)
		{
			Color[] colors = new Color[count];
			for (int i = 0; i < count; i++)
			{
				colors[i] = new Color(values[i].jl, values[i].C, values[i].D, values[i].E);
			}
			mesh.colors = colors;
		}
		public void J()
		{
			mesh.triangles = indices;
		}
		public void K(SF source)
		{
			material = source;
		}
	}
}
