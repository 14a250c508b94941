// Stand-in for the Unity engine (not Unity): the low-level graphics call Main makes; nothing is drawn.
namespace UnityEngine
{
	public static class GL
	{
		/// <summary>Clears the screen in Unity; there is no screen here, so it does nothing.</summary>
		public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor)
		{
		}
	}
}
