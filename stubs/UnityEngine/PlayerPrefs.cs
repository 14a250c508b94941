// Stand-in for the Unity engine (not Unity): PlayerPrefs, kept in a file under Application.persistentDataPath.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	/// <summary>
	/// String values by key. They are read from the file on first use (or from another file when
	/// persistentDataPath has changed) and written back by Save.
	/// </summary>
	public static class PlayerPrefs
	{
		private static Dictionary<string, string> values;
		private static string loadedFrom;

		private static string FilePath
		{
			get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.bin"); }
		}

		private static Dictionary<string, string> Values
		{
			get
			{
				if (values == null || loadedFrom != FilePath)
				{
					Load();
				}
				return values;
			}
		}

		/// <summary>Reads the file again, as a new start of the player would.</summary>
		public static void Load()
		{
			values = new Dictionary<string, string>();
			loadedFrom = FilePath;
			if (!File.Exists(loadedFrom))
			{
				return;
			}
			using (BinaryReader reader = new BinaryReader(File.OpenRead(loadedFrom)))
			{
				int count = reader.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					string key = reader.ReadString();
					values[key] = reader.ReadString();
				}
			}
		}

		public static void Save()
		{
			Dictionary<string, string> current = Values;
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(loadedFrom)));
			using (BinaryWriter writer = new BinaryWriter(File.Create(loadedFrom)))
			{
				writer.Write(current.Count);
				foreach (KeyValuePair<string, string> entry in current)
				{
					writer.Write(entry.Key);
					writer.Write(entry.Value);
				}
			}
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
		}

		/// <summary>Like Unity, gives "" for a missing key.</summary>
		public static string GetString(string key)
		{
			string value;
			return Values.TryGetValue(key, out value) ? value : "";
		}

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static void DeleteKey(string key)
		{
			Values.Remove(key);
		}
	}
}
