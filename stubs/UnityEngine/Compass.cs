// Stand-in for the Unity engine (not Unity): the compass, whose heading the host sets.
namespace UnityEngine
{
	public sealed class Compass
	{
		public bool enabled;

		/// <summary>Degrees from magnetic north, 0 to 360.</summary>
		public float magneticHeading;
	}
}
