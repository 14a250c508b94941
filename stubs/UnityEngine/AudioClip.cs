// Stand-in for the Unity engine (not Unity): a sound clip; it holds only its name, nothing is heard.
namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		public string name;
	}
}
