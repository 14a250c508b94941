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
	/// pause, resume, quit, message TEXT (to onMessageFromSystem), and the input actions of Input.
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
			Time.deltaTime = FrameStep;
			Time.time += FrameStep;
		}
		GameObject.SendToAll("OnApplicationQuit");
		Console.WriteLine("host: stopped at " + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + " s" + (Application.quitRequested ? " (the game quit)" : ""));
		return 0;
	}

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
		}
	}
}
