// Stand-in for the Unity engine (not Unity): the scene's camera, which Main looks up in the editor.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
	}
}
