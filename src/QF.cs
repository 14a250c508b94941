/*
 * Draws the camera's view volume as six translucent quads. On each call to A, it computes the
 * eight corners at the camera's near and far distances, writes them as fresh vertex lists into six
 * meshes, and submits each mesh to the renderer. The meshes and their two shaders are created once
 * in the constructor. Their material disables depth writes and always passes the depth test, so
 * the quads draw regardless of depth.
 */
using System.Collections.Generic;

namespace A
{
	public sealed class QF
	{
		private G nearTopLeft = default(G);
		private G nearTopRight = default(G);
		private G nearBottomLeft = default(G);
		private G nearBottomRight = default(G);
		private G farTopLeft = default(G);
		private G farTopRight = default(G);
		private G farBottomLeft = default(G);
		private G farBottomRight = default(G);
		/// <summary>
		/// UpdateVertices assigns faces by slot, not by the names passed to C: near, far, left,
		/// top, right, bottom for indices 0 to 5. Even slots use the border shader and odd slots
		/// use the mesh shader.
		/// </summary>
		private YF[] meshes = new YF[6];
		/// <summary>
		/// Two triangles, (0,1,2) and (0,2,3), over each face's four vertices. All six meshes share
		/// this list.
		/// </summary>
		private List<int> quadIndices = new List<int>(new int[] { 0, 1, 2, 0, 2, 3 });
		public QF(XF meshFactory, BG profile)
		{
			SF meshShader = CreateShader(profile, new NF(0.3f, 0.6f, 0.9f, 0.2f));
			// Its first three color components are half those of meshShader, with the same last
			// component.
			SF borderShader = CreateShader(profile, new NF(0.15f, 0.3f, 0.45f, 0.2f));
			meshes[0] = meshFactory.C(borderShader, "border_left");
			meshes[1] = meshFactory.C(meshShader, "mesh_left");
			meshes[2] = meshFactory.C(borderShader, "border_right");
			meshes[3] = meshFactory.C(meshShader, "mesh_right");
			meshes[4] = meshFactory.C(borderShader, "border_top");
			meshes[5] = meshFactory.C(meshShader, "mesh_top");
		}
		private SF CreateShader(BG profile, NF color)
		{
			VF material = new VF("transition_background");
			material.A(color);
			// A(true) marks the material transparent and B(false) turns off depth writes. ZTest
			// Always with back-face culling follows.
			material.A(true);
			material.B(false);
			material.A(VF.CullMode.Back);
			material.A(VF.ZTestType.Always);
			return profile.VJ(material);
		}
		public void A(ZF renderer, SE camera)
		{
			G right = camera.baseX;
			G up = camera.baseY;
			G forward = camera.baseZ;
			G nearCenter = G.T(camera.position, G.H(forward, camera.near));
			// The extents come from F.I applied to the near distance and the camera's half-angle
			// tangents. The far extents below use the far distance.
			F nearExtents = F.I(camera.near, new F(camera.tanHalfHFov, camera.tanHalfVFov));
			G farCenter = G.T(camera.position, G.H(forward, camera.far));
			F farExtents = F.I(camera.far, new F(camera.tanHalfHFov, camera.tanHalfVFov));
			// The corners differ only in operator choice. Top corners apply G.T to the scaled up
			// axis and bottom corners apply G.U. Right corners apply G.T to the scaled right axis
			// and left corners apply G.U.
			nearTopLeft = G.U(G.T(nearCenter, G.H(up, nearExtents.au)), G.H(right, nearExtents.at));
			nearTopRight = G.T(G.T(nearCenter, G.H(up, nearExtents.au)), G.H(right, nearExtents.at));
			nearBottomLeft = G.U(G.U(nearCenter, G.H(up, nearExtents.au)), G.H(right, nearExtents.at));
			nearBottomRight = G.T(G.U(nearCenter, G.H(up, nearExtents.au)), G.H(right, nearExtents.at));
			farTopLeft = G.U(G.T(farCenter, G.H(up, farExtents.au)), G.H(right, farExtents.at));
			farTopRight = G.T(G.T(farCenter, G.H(up, farExtents.au)), G.H(right, farExtents.at));
			farBottomLeft = G.U(G.U(farCenter, G.H(up, farExtents.au)), G.H(right, farExtents.at));
			farBottomRight = G.T(G.U(farCenter, G.H(up, farExtents.au)), G.H(right, farExtents.at));
			Draw(renderer);
		}
		private void Draw(ZF renderer)
		{
			UpdateVertices();
			foreach (YF mesh in meshes)
			{
				renderer.C((WF) mesh, B.A());
			}
		}
		/// <summary>
		/// Each face is four corners of three floats each, giving 12 values. The corner order must
		/// match quadIndices, so reordering the corners changes how the triangles are wound.
		/// </summary>
		private void UpdateVertices()
		{
			float[] nearFace = new float[] { nearBottomLeft.bi, nearBottomLeft.bj, nearBottomLeft.bk, nearTopLeft.bi, nearTopLeft.bj, nearTopLeft.bk, nearTopRight.bi, nearTopRight.bj, nearTopRight.bk, nearBottomRight.bi, nearBottomRight.bj, nearBottomRight.bk };
			// The second argument is null for every face, so only positions and indices are
			// supplied.
			meshes[0].H(new List<float>(nearFace), null, quadIndices);
			float[] farFace = new float[] { farBottomLeft.bi, farBottomLeft.bj, farBottomLeft.bk, farTopLeft.bi, farTopLeft.bj, farTopLeft.bk, farTopRight.bi, farTopRight.bj, farTopRight.bk, farBottomRight.bi, farBottomRight.bj, farBottomRight.bk };
			meshes[1].H(new List<float>(farFace), null, quadIndices);
			float[] leftFace = new float[] { nearBottomLeft.bi, nearBottomLeft.bj, nearBottomLeft.bk, nearTopLeft.bi, nearTopLeft.bj, nearTopLeft.bk, farTopLeft.bi, farTopLeft.bj, farTopLeft.bk, farBottomLeft.bi, farBottomLeft.bj, farBottomLeft.bk };
			meshes[2].H(new List<float>(leftFace), null, quadIndices);
			float[] topFace = new float[] { farTopLeft.bi, farTopLeft.bj, farTopLeft.bk, nearTopLeft.bi, nearTopLeft.bj, nearTopLeft.bk, nearTopRight.bi, nearTopRight.bj, nearTopRight.bk, farTopRight.bi, farTopRight.bj, farTopRight.bk };
			meshes[3].H(new List<float>(topFace), null, quadIndices);
			float[] rightFace = new float[] { farBottomRight.bi, farBottomRight.bj, farBottomRight.bk, farTopRight.bi, farTopRight.bj, farTopRight.bk, nearTopRight.bi, nearTopRight.bj, nearTopRight.bk, nearBottomRight.bi, nearBottomRight.bj, nearBottomRight.bk };
			meshes[4].H(new List<float>(rightFace), null, quadIndices);
			float[] bottomFace = new float[] { nearBottomLeft.bi, nearBottomLeft.bj, nearBottomLeft.bk, farBottomLeft.bi, farBottomLeft.bj, farBottomLeft.bk, farBottomRight.bi, farBottomRight.bj, farBottomRight.bk, nearBottomRight.bi, nearBottomRight.bj, nearBottomRight.bk };
			meshes[5].H(new List<float>(bottomFace), null, quadIndices);
		}
	}
}
