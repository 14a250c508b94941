using System.IO;
using UnityEngine;
namespace A
{
	/// <summary>
	/// The resource manager: the file pipeline over the data folder, ready once constructed.
	/// Binary and data files are read from the folder; sounds, music and prefabs come from the
	/// engine.
	/// </summary>
	public sealed class GameResources : BMB
	{
		private const string TextsFile = "texts";
		private string gameVersion;
		private UnityMaterialFactory shaderFactory = new UnityMaterialFactory();
		private BG loader;
		private GG texts;
		public GameResources(string gameVersion, NG uiSettings)
		{
			this.gameVersion = gameVersion;
			IG dataHandlerFactory = new MaterialDataHandlerFactory();
			DG fallbackLoader = new ResourceFileLoader();
			DG folderLoader = new LocalFolderFileLoader(dataHandlerFactory, Application.dataPath + Path.DirectorySeparatorChar, fallbackLoader);
			loader = new BG(new KG(), shaderFactory, folderLoader, new ByteSourceProfileFactory(dataHandlerFactory, fallbackLoader), new CG(uiSettings));
		}
		public string EC()
		{
			return gameVersion;
		}
		/// <summary>
		/// The texts, read from the data folder on first use.
		/// </summary>
		public GG FC()
		{
			if (texts == null)
			{
				using (Stream stream = File.OpenRead(Path.Combine(Application.dataPath, TextsFile)))
				{
					texts = GG.A(stream);
				}
			}
			return texts;
		}
		public BG GC()
		{
			return loader;
		}
		/// <summary>
		/// Releases the level's materials; the kept ones (UI atlases) stay.
		/// </summary>
		public void HC()
		{
			shaderFactory.CC();
		}
		/// <summary>
		/// Keeps the atlas's material across HC.
		/// </summary>
		public void BC(string name)
		{
			shaderFactory.BC(name);
		}
	}
}
