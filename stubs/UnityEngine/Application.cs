// Stand-in for the Unity engine (not Unity): the player's platform and lifecycle, set by the host and by tests.
using System;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13
	}

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static bool isEditor;
		public static bool isWebPlayer;
		public static bool runInBackground;
		public static string persistentDataPath = ".";
		/// <summary>The folder of the game's bundled data files (the repository's data/ folder).</summary>
		public static string dataPath = "data";
		/// <summary>Set by Quit; the host ends its frame loop when it sees it.</summary>
		public static bool quitRequested;

		public static void Quit()
		{
			quitRequested = true;
		}

		/// <summary>There is no browser here: the address is only logged.</summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class Debug
	{
		public static bool isDebugBuild;
	}

	public static class Time
	{
		public static float deltaTime;
		public static float time;
	}

	public enum ScreenOrientation
	{
		AutoRotation = 5
	}

	public static class Screen
	{
		public static int width = 480;
		public static int height = 320;
		public static int sleepTimeout;
		public static bool autorotateToLandscapeLeft;
		public static bool autorotateToLandscapeRight;
		public static bool autorotateToPortrait;
		public static bool autorotateToPortraitUpsideDown;
		public static ScreenOrientation orientation;
	}

	public static class QualitySettings
	{
		public static int antiAliasing;
	}
}
