/*
 * Builds resource references from bare names. Textures and shaders become FG paths under fixed
 * folders. WJ returns an OG for names containing "::" and otherwise a path under a screen-specific
 * folder.
 */
namespace A
{
	public sealed class CG : TG
	{
		private string basePath;
		public CG(NG screenConfig)
		{
			// Example: an NG printing as "hd_hr" gives "decompressed/hd_hr/".
			basePath = "decompressed/" + screenConfig + "/";
		}
		public LG VJ(string name)
		{
			return new FG("texture/" + name + ".t2d");
		}
		public LG WJ(string name)
		{
			if (name.Contains("::"))
			{
				return new OG(name);
			}
			return new FG(basePath + name);
		}
		public LG NC(string name)
		{
			return new FG("shader/" + name);
		}
		public LG OC(string name)
		{
			return new FG("shader/filters/" + name);
		}
	}
}
