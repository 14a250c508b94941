using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The UI's resources (NI) over the file pipeline: a texture by name, and one material per atlas,
	/// drawing that atlas's texture.
	/// </summary>
	public sealed class UiResources : NI
	{
		private BG loader;
		private WJB paths = new WJB();
		private Dictionary<string, SF> materials = new Dictionary<string, SF>();
		public UiResources(BG loader)
		{
			this.loader = loader;
		}
		public XJ A(string name)
		{
			return loader.VJ(paths.CK(name));
		}
		public SF B(II source)
		{
			SF material;
			if (!materials.TryGetValue(source.A(), out material))
			{
				material = loader.ZB(paths.CK(source.A()));
				materials.Add(source.A(), material);
			}
			return material;
		}
	}
}
