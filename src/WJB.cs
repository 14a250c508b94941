namespace A
{
	/// <summary>
	/// Where each kind of resource lives: one folder per kind under the data folder, the
	/// resource's name inside it.
	/// </summary>
	public sealed class WJB : TG
	{
		private const string ServerFolder = "server/";
		private const string LevelFolder = "level/";
		private const string ModelFolder = "model/";
		private const string TextureFolder = "texture/";
		private const string AtlasFolder = "atlas/";
		private const string PrefabFolder = "prefab/";
		/// <summary>
		/// A server data file as bundled with the game.
		/// </summary>
		public LG DK(string name)
		{
			return new FG(ServerFolder + name);
		}
		public LG YJ(string name)
		{
			return new FG(TextureFolder + name);
		}
		/// <summary>
		/// A model's texture, by its name without extension.
		/// </summary>
		public LG XJ(string name)
		{
			return new FG(TextureFolder + name);
		}
		public LG AK(string name)
		{
			return new FG(PrefabFolder + name);
		}
		/// <summary>
		/// An atlas's region file.
		/// </summary>
		public LG BK(string name)
		{
			return new FG(AtlasFolder + name);
		}
		/// <summary>
		/// An atlas's texture.
		/// </summary>
		public LG CK(string name)
		{
			return new FG(TextureFolder + name);
		}
		/// <summary>
		/// The folder of the textures that a prefab swaps in.
		/// </summary>
		public string VJ()
		{
			return TextureFolder;
		}
		public LG LevelFile(string key)
		{
			return new FG(LevelFolder + key);
		}
		public LG ModelFile(string name)
		{
			return new FG(ModelFolder + name);
		}
	}
}
