/*
 * Parses key=value lines from a stream into a lookup table. It returns values by key, optionally
 * filling {n} placeholders with positional arguments.
 */
using System.Collections.Generic;

namespace A
{
	public sealed class GG
	{
		private Dictionary<string, string> entries;
		private GG(Dictionary<string, string> entries)
		{
			this.entries = entries;
		}
		public string A(string key)
		{
			if (entries.ContainsKey(key))
			{
				return entries[key];
			}
			// A missing key yields null, and the formatting overload then returns null as well.
			return null;
		}
		public string A(string key, params object[] args)
		{
			string text = A(key);
			// Each pass replaces the leftmost "{n}". Example: "{0} of {1}" with args ("x", 3)
			// becomes "x of {1}" and then "x of 3".
			while (text != null && text.IndexOf('{') != -1)
			{
				text = ReplaceFirstVariable(text, args);
			}
			return text;
		}
		private string ReplaceFirstVariable(string text, object[] args)
		{
			int start = text.IndexOf('{');
			// The '}' is searched for from the '{'. A non-numeric index makes int.Parse throw. An
			// index beyond args throws IndexOutOfRangeException.
			int end = text.IndexOf('}', start);
			if (end == -1)
			{
				throw new System.Exception("Could not find end to variable in: " + text);
			}
			string indexText = text.Substring(start + 1, end - start - 1);
			int index = int.Parse(indexText);
			return text.Substring(0, start) + args[index] + text.Substring(end + 1);
		}
		public static GG A(System.IO.Stream stream)
		{
			return new GG(Parse(new System.IO.StreamReader(stream)));
		}
		private static Dictionary<string, string> Parse(System.IO.TextReader reader)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			string line;
			do
			{
				line = reader.ReadLine();
				if (line != null && line.Contains("="))
				{
					// The split limit of 2 keeps any later '=' inside the value. A literal
					// backslash-n in the value becomes a newline. A repeated key overwrites the
					// earlier one. Lines without '=' are skipped.
					string[] parts = line.Split(new char[] { '=' }, 2);
					string value = parts[1].Trim();
					value = value.Replace("\\n", "\n");
					result[parts[0].Trim()] = value;
				}
			}
			while (line != null);
			return result;
		}
	}
}
