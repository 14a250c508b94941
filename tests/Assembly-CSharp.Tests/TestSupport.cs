using System;
using System.IO;
using A;
using UnityEngine;

namespace Tests
{
	/// <summary>
	/// What several test files share: the repository's folders, and driving a form with a press.
	/// </summary>
	internal static class TestSupport
	{
		public static string RepoFolder()
		{
			DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
			while (!File.Exists(Path.Combine(dir.FullName, "Assembly-CSharp.csproj")))
			{
				dir = dir.Parent;
			}
			return dir.FullName;
		}

		public static string DataFolder()
		{
			return Path.Combine(RepoFolder(), "data");
		}

		/// <summary>A press at the centre of the element's laid-out rect (UI pixels, y down).</summary>
		public static void PressAt(OI element)
		{
			MI rect = element.bounds.B();
			Input.mousePosition = new Vector2(rect.mg.at + rect.mh.A / 2f, Screen.height - (rect.mg.au + rect.mh.B / 2f));
			Input.mouseDown.Add(0);
			Input.mouseHeld.Add(0);
		}

		/// <summary>Drives one frame of the form with the given input, then clears the input.</summary>
		public static void Frame(RI form, float time, Action input)
		{
			Input.ResetInputAxes();
			Input.mouseHeld.Clear();
			if (input != null)
			{
				input();
			}
			form.VC(time);
			Input.ResetInputAxes();
			Input.mouseHeld.Clear();
		}
	}
}
