using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// Makes the materials: one per distinct VF (VF compares by its settings), with its texture
	/// loaded through the file pipeline. Materials whose names were kept with BC survive CC; CC
	/// releases the others.
	/// </summary>
	public sealed class UnityMaterialFactory : TF
	{
		private Dictionary<VF, SF> materials = new Dictionary<VF, SF>();
		private List<string> kept = new List<string>();
		/// <summary>
		/// A material whose texture is the data file at the reference.
		/// </summary>
		public SF ZB(LG source, BG loader)
		{
			UnityMaterial material = new UnityMaterial(source.ToString());
			loader.S(source, material);
			return material;
		}
		public SF AC(VF source, BG loader)
		{
			SF result;
			if (materials.TryGetValue(source, out result))
			{
				return result;
			}
			UnityMaterial material = new UnityMaterial(source.A());
			if (source.B())
			{
				material.TB(source.cba());
			}
			if (source.C())
			{
				material.UB(source.cbb());
			}
			if (source.cbh() != null)
			{
				material.A(loader.VJ(source.cbh()));
			}
			materials.Add(source, material);
			return material;
		}
		public void BC(string name)
		{
			kept.Add(name);
		}
		public void CC()
		{
			List<VF> released = new List<VF>();
			foreach (KeyValuePair<VF, SF> entry in materials)
			{
				if (!kept.Contains(entry.Key.A()))
				{
					entry.Value.YB();
					released.Add(entry.Key);
				}
			}
			foreach (VF key in released)
			{
				materials.Remove(key);
			}
		}
	}
}
