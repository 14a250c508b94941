namespace A
{
	/// <summary>
	/// Hands the bytes of a material's data file to that material, as its texture.
	/// </summary>
	public sealed class MaterialDataHandlerFactory : IG
	{
		public HG A(SF source)
		{
			return new MaterialDataHandler((UnityMaterial) source);
		}
	}
}
