/*
 * Reads a mesh chunk into the LZ behind a VJB. It stores the bounding sphere, builds the chunk's
 * material list, then walks a tree of nodes; each node becomes one or two meshes wrapped in IZ
 * entries added to the same LZ, sharing the node's transform and optional rotation animation. Node
 * material indices refer to the list read before the nodes, and -1 selects a default material. B
 * must be called to supply resources, mesh factory and filter before A reads any chunk.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace A
{
	internal sealed class CAB : YZ
	{
		internal const int avq = 1297040460;
		private const string TextureExtension = ".png";
		/// <summary>
		/// Texture names listed here keep their default sampling; every other textured material
		/// gets the configured filter. The last entry is the same name BAB looks for among its
		/// extra models.
		/// </summary>
		private static List<string> unfilteredTextures = new List<string> (new string[] {
			XOB.A (24436),
			XOB.A (24447),
			XOB.A (10724),
			XOB.A (24474),
			XOB.A (24497),
			XOB.A (24514),
			XOB.A (10850)
		});
		private UJB resources;
		private XF meshFactory;
		private NF filter;
		/// <summary>
		/// VZ holds one shared CAB, so each VZ constructor replaces these three references for
		/// every later read.
		/// </summary>
		public void B (UJB w, XF x, NF y)
		{
			this.resources = w;
			this.meshFactory = x;
			this.filter = y;
		}
		public void A (BinaryReader w, VJB x)
		{
			// The cast requires the resource's bsn to be an LZ; any other type throws
			// InvalidCastException.
			LZ lZ = (LZ)x.bsn;
			lZ.boundingSphere = this.ReadBoundingSphere (w);
			List<SF> y = this.ReadMaterials (w);
			this.ReadNodes (w, lZ, y);
		}
		private CF ReadBoundingSphere (BinaryReader w)
		{
			G offset = L.A (w);
			float radius = w.ReadSingle ();
			CF result = new CF (offset, radius);
			return result;
		}
		private void ReadNodes (BinaryReader w, PZ x, List<SF> y)
		{
			int num = w.ReadInt32 ();
			for (int i = 0; i < num; i++) {
				this.ReadNode (w, x, y);
			}
		}
		private void ReadNode (BinaryReader w, PZ x, List<SF> y)
		{
			string id = w.ReadString ();
			SF material = this.ReadMaterial (w, y);
			int num = w.ReadInt32 ();
			// Sizes are per triangle: 2 triangles give 18 position floats, 12 texture floats and 6
			// indices.
			float[] array = new float[num * 3 * 3];
			float[] array2 = new float[num * 3 * 2];
			int[] array3 = new int[num * 3];
			for (int i = 0; i < num * 9; i++) {
				array [i] = w.ReadSingle ();
			}
			for (int j = 0; j < num * 3; j++) {
				array2 [2 * j] = w.ReadSingle ();
				array2 [2 * j + 1] = w.ReadSingle ();
			}
			for (int k = 0; k < num * 3; k++) {
				// Indices are stored as 16-bit values and widened, so a single mesh can address at
				// most 32767 vertices.
				array3 [k] = (int)w.ReadInt16 ();
			}
			B transformation = CAB.ReadTransform (w);
			KZ animation = null;
			bool flag = w.ReadBoolean ();
			if (flag) {
				// The animation's fixed offset is the translation of the node's own transform.
				animation = CAB.ReadAnimation (w, transformation.F ());
			}
			bool flag3 = w.ReadBoolean ();
			if (flag3) {
				// num is reused for the extra mesh's triangle count; the main arrays were already
				// sized from the first count, so the main mesh is unaffected.
				num = w.ReadInt32 ();
				int num2 = w.ReadInt32 ();
				float[] array4 = new float[num2];
				int[] array5 = new int[num * 3];
				for (int l = 0; l < num2; l++) {
					array4 [l] = w.ReadSingle ();
				}
				for (int m = 0; m < num * 3; m++) {
					array5 [m] = (int)w.ReadInt16 ();
				}
				NF textureFilter = DL.A (w.ReadUInt32 ());
				// The extra mesh has no texture coordinates, uses front-face culling and takes the
				// node id with a suffix as its name.
				WF extraMesh = this.meshFactory.B (array4, null, array5, this.CreateMaterial (textureFilter), id + XOB.A (24379));
				this.AddMesh (x, extraMesh, transformation, animation);
			}
			// When present, the extra mesh is added before the main mesh, so it comes first in the
			// model's list.
			WF mesh = this.meshFactory.B (array, array2, array3, material, id);
			this.AddMesh (x, mesh, transformation, animation);
			// Child nodes add their meshes to the same model.
			this.ReadNodes (w, x, y);
		}
		private void AddMesh (PZ w, WF x, B y, KZ z)
		{
			x.transformation = y;
			IZ iZ = new IZ (x);
			iZ.animation = z;
			w.G (iZ);
		}
		private SF ReadMaterial (BinaryReader w, List<SF> x)
		{
			int index = w.ReadInt32 ();
			// An index of -1 builds a default material instead of reading the list, so nodes may
			// have no material entry.
			bool flag = index == -1;
			SF result;
			if (flag) {
				VF vF = new VF (XOB.A (24396));
				vF.A (DL.A (4294902015u));
				result = this.resources.A (vF);
			} else {
				result = x [index];
			}
			return result;
		}
		private static B ReadTransform (BinaryReader w)
		{
			G g = L.A (w);
			E rotation = L.bzx (w);
			B b = global::A.B.C (global::A.B.A (rotation));
			// Rotation is applied first and the translation is then stored in the matrix with F.
			b.F (g);
			return b;
		}
		private List<SF> ReadMaterials (BinaryReader w)
		{
			int num = w.ReadInt32 ();
			List<SF> list = new List<SF> (num);
			for (int i = 0; i < num; i++) {
				// The first string of each material is read only to advance the stream.
				w.ReadString ();
				string text = w.ReadString ();
				// The suffix keeps the separator; a name without the separator makes Substring
				// throw ArgumentOutOfRangeException.
				string x = text.Substring (text.IndexOf (XOB.A (4316)));
				string name = text.Substring (0, text.IndexOf (XOB.A (4316)));
				VF vF = new VF (text);
				bool flag = w.ReadBoolean ();
				bool flag2 = w.ReadBoolean ();
				SF item;
				// Only the expected suffix gives a textured material; any other suffix falls
				// through to a plain material with a fixed DL value.
				bool flag3 = x == XOB.A (3420);
				if (flag3) {
					LG lG = this.resources.bsm.XJ (name);
					vF.A (lG);
					vF.A (flag);
					// The first flag goes straight to the material, and the second turns culling
					// off instead of back-face culling.
					vF.A (flag2 ? VF.CullMode.Off : VF.CullMode.Back);
					bool flag5 = CAB.IsFiltered (name);
					if (flag5) {
						vF.A (this.filter);
					}
					item = this.resources.A (vF);
				} else {
					vF.A (DL.A (4294902015u));
					item = this.resources.A (vF);
				}
				list.Add (item);
			}
			return list;
		}
		private static KZ ReadAnimation (BinaryReader w, G x)
		{
			float d = w.ReadSingle ();
			int num = w.ReadInt32 ();
			float[] array = new float[num];
			E[] array2 = new E[num];
			for (int i = 0; i < num; i++) {
				array [i] = w.ReadSingle ();
				array2 [i] = L.bzx (w);
			}
			BF bf = new BF (array, array2);
			// Offsets have one key at time 0, so only the rotation changes over the animation.
			array = new float[1];
			array [0] = 0f;
			G[] offsets = new G[] { x };
			DF df = new DF (array, offsets);
			return new KZ (d, bf, df);
		}
		private static bool IsFiltered (string w)
		{
			return !CAB.unfilteredTextures.Contains (w);
		}
		private SF CreateMaterial (NF w)
		{
			VF vF = new VF (XOB.A (24421));
			vF.A (w);
			vF.A (VF.CullMode.Front);
			return this.resources.A (vF);
		}
	}
}
