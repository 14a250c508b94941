using UnityEngine;
namespace A
{
	/// <summary>
	/// The renderer over Unity's draw call: each mesh is drawn with its own transformation, then
	/// the given one, on the camera layer that began last (or the one given).
	/// </summary>
	public sealed class UnityGraphics : ZF
	{
		private XF meshFactory = new UnityMeshFactory();
		private LF currentLayer;
		public XF A()
		{
			return meshFactory;
		}
		public LF B(MF kind)
		{
			return new UnityCameraLayer(this, kind);
		}
		public void C(WF item, B transform)
		{
			C(item, transform, currentLayer);
		}
		public void C(WF item, B transform, LF layer)
		{
			NLB mesh = (NLB) item;
			int layerIndex = (layer != null) ? (int) ((UnityCameraLayer) layer).kind : 0;
			Graphics.DrawMesh(mesh.L(), ToMatrix(global::A.B.M(item.transformation, transform)), mesh.M(), layerIndex);
		}
		/// <summary>
		/// Clears the screen with the colour.
		/// </summary>
		public void D(NF value)
		{
			UnityEngine.GL.Clear(true, true, new Color(value.jl, value.C, value.D, value.E));
		}
		internal void A(LF layer)
		{
			currentLayer = layer;
		}
		/// <summary>
		/// B keeps the translation in its fourth row (row vectors); Unity's matrix keeps it in the
		/// fourth column.
		/// </summary>
		private static Matrix4x4 ToMatrix(B m)
		{
			Matrix4x4 result = new Matrix4x4();
			result.m00 = m.m11; result.m01 = m.m21; result.m02 = m.m31; result.m03 = m.m41;
			result.m10 = m.m12; result.m11 = m.m22; result.m12 = m.m32; result.m13 = m.m42;
			result.m20 = m.m13; result.m21 = m.m23; result.m22 = m.m33; result.m23 = m.m43;
			result.m30 = m.m14; result.m31 = m.m24; result.m32 = m.m34; result.m33 = m.m44;
			return result;
		}
	}
}
