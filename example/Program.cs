// The short host that plays Unity's part: it sets up the stand-in engine, creates the GameObject with
// Main, runs frames for the given seconds and feeds the input script, then sends OnApplicationQuit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class Program
{
	private const float FrameStep = 1f / 30f;

	/// <summary>
	/// Usage: example SECONDS [INPUT_SCRIPT]. Each script line is "TIME ACTION [ARGS]":
	/// pause, resume, quit, message TEXT (to onMessageFromSystem), tap X Y (a press, released the
	/// next frame, at pixels from the top-left corner), back (the back key), type TEXT and enter
	/// (on the open on-screen keyboard), tilt X Y Z (the accelerometer).
	/// </summary>
	public static int Main(string[] args)
	{
		float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 20f;
		List<string[]> script = new List<string[]>();
		if (args.Length > 1)
		{
			foreach (string line in File.ReadAllLines(args[1]))
			{
				string trimmed = line.Trim();
				if (trimmed.Length > 0 && !trimmed.StartsWith("//"))
				{
					script.Add(trimmed.Split(new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries));
				}
			}
		}
		string dataFolder = Path.Combine(Directory.GetCurrentDirectory(), "run");
		Directory.CreateDirectory(dataFolder);
		Application.persistentDataPath = dataFolder;
		Screen.width = 480;
		Screen.height = 320;
		Application.platform = RuntimePlatform.LinuxPlayer;
		GameObject host = new GameObject("Main");
		host.AddComponent<Main>();
		int next = 0;
		while (Time.time < seconds && !Application.quitRequested)
		{
			while (next < script.Count && float.Parse(script[next][0], CultureInfo.InvariantCulture) <= Time.time)
			{
				Feed(host, script[next]);
				next++;
			}
			GameObject.UpdateAll();
			Input.ResetInputAxes();
			if (releaseTap)
			{
				Input.mouseHeld.Remove(0);
				Input.mouseUp.Add(0);
				releaseTap = false;
			}
			Time.deltaTime = FrameStep;
			Time.time += FrameStep;
		}
		GameObject.SendToAll("OnApplicationQuit");
		Console.WriteLine("host: stopped at " + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + " s" + (Application.quitRequested ? " (the game quit)" : ""));
		return 0;
	}

	private static bool releaseTap;

	private static void Feed(GameObject host, string[] step)
	{
		Console.WriteLine("host: " + string.Join(" ", step));
		switch (step[1])
		{
			case "pause":
				GameObject.SendToAll("OnApplicationPause", true);
				break;
			case "resume":
				GameObject.SendToAll("OnApplicationPause", false);
				break;
			case "quit":
				Application.Quit();
				break;
			case "message":
				host.SendMessage("onMessageFromSystem", step.Length > 2 ? step[2] : "");
				break;
			case "tap":
				string[] at = step[2].Split(' ');
				Input.mousePosition = new Vector2(float.Parse(at[0], CultureInfo.InvariantCulture), Screen.height - float.Parse(at[1], CultureInfo.InvariantCulture));
				Input.mouseDown.Add(0);
				Input.mouseHeld.Add(0);
				releaseTap = true;
				break;
			case "back":
				Input.keysDown.Add(KeyCode.Escape);
				break;
			case "type":
				if (TouchScreenKeyboard.current != null)
				{
					TouchScreenKeyboard.current.text = step.Length > 2 ? step[2] : "";
				}
				break;
			case "enter":
				if (TouchScreenKeyboard.current != null)
				{
					TouchScreenKeyboard.current.done = true;
				}
				break;
			case "tilt":
				string[] v = step[2].Split(' ');
				Input.acceleration = new Vector3(float.Parse(v[0], CultureInfo.InvariantCulture), float.Parse(v[1], CultureInfo.InvariantCulture), float.Parse(v[2], CultureInfo.InvariantCulture));
				break;
		}
	}
}
