// Stand-in for the Unity engine (not Unity): touch, mouse, key and sensor input, set by the host and by tests for each frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase
	{
		Began = 0,
		Moved = 1,
		Ended = 3,
		Canceled = 4
	}

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public enum KeyCode
	{
		Escape = 27,
		Space = 32,
		Keypad0 = 256,
		KeypadMinus = 269,
		KeypadPlus = 270
	}

	/// <summary>
	/// Positions are in pixels from the bottom-left corner of the screen, as in Unity. The host sets
	/// the state of the current frame; nothing here changes it by itself.
	/// </summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static Vector2 mousePosition;
		/// <summary>Mouse buttons held this frame, and those pressed or released this frame.</summary>
		public static readonly HashSet<int> mouseHeld = new HashSet<int>();
		public static readonly HashSet<int> mouseDown = new HashSet<int>();
		public static readonly HashSet<int> mouseUp = new HashSet<int>();
		/// <summary>Keys pressed this frame.</summary>
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		/// <summary>The characters typed this frame ('\b' backspace, '\n' return).</summary>
		public static string inputString = "";
		/// <summary>Keys held this frame.</summary>
		public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
		/// <summary>The device's acceleration (gravity included), in g.</summary>
		public static Vector3 acceleration;
		public static readonly Compass compass = new Compass();

		public static int touchCount
		{
			get { return touches.Length; }
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetMouseButton(int button)
		{
			return mouseHeld.Contains(button);
		}

		public static bool GetMouseButtonDown(int button)
		{
			return mouseDown.Contains(button);
		}

		public static bool GetMouseButtonUp(int button)
		{
			return mouseUp.Contains(button);
		}

		public static bool GetKey(KeyCode key)
		{
			return keysHeld.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}

		/// <summary>Clears the state of the past frame (what the host does before it sets the next).</summary>
		public static void ResetInputAxes()
		{
			touches = new Touch[0];
			mouseDown.Clear();
			mouseUp.Clear();
			keysDown.Clear();
			inputString = "";
		}
	}
}
