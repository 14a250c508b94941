/*
 * Holds process-wide settings as public static members with built-in defaults, which ccz can
 * overwrite from a text file. ccz takes a directory from the first of two environment variables
 * that is set and opens a file in it. It skips lines that start with any of three prefixes. For
 * each line containing the separator, it sets the public static field or property whose name
 * matches the key. Only bool, int and string members can be set; unknown keys are ignored.
 */
namespace A {
	using System;
	using System.IO;
	using System.Reflection;
	
	public static class QW {
		
		private const int DefaultWidth = 960;
		
		private const int DefaultHeight = 640;
		
		public static bool amh = false;
		
		/// <summary>
		/// ScreenWidth and ScreenHeight replace ami with a new GL that keeps the other dimension,
		/// so a reference taken earlier still shows the old size.
		/// </summary>
		public static GL ami = new GL(DefaultWidth, DefaultHeight);
		
		private static string defaultProfile = XOB.A(22301);
		
		/// <summary>
		/// Set only through Profile, which also passes the value to YB.B; writing this field
		/// directly skips that call.
		/// </summary>
		private static string profile = defaultProfile;
		
		public static bool aml = true;
		
		public static string C = XOB.A(22320);
		
		public static string D = string.Empty;
		
		public static int amm = 3;
		
		public static int amn = 15;
		
		public static bool amo = true;
		
		public static bool amp = false;
		
		public static string E = null;
		
		public static bool amq = false;
		
		public static int amr = 10;
		
		public static int F = -1;
		
		public static int G = -1;
		
		public static bool ams = false;
		
		public static bool amt = false;
		
		public static bool H = false;
		
		/// <summary>
		/// Address and port of the debug server that YB connects to in debug builds.
		/// </summary>
		public static string DebugServerHost = "127.0.0.1";
		
		public static int DebugServerPort = 7777;
		
		public static int ScreenWidth {
			
			get {
				return ami.A;
			}
			
			set {
				ami = new GL(value, ami.B);
			}
		}
		
		public static int ScreenHeight {
			
			get {
				return ami.B;
			}
			
			set {
				ami = new GL(ami.A, value);
			}
		}
		
		public static string Profile {
			
			get {
				return profile;
			}
			
			set {
				profile = value;
				YB.B(value);
			}
		}
		
		public static void ccz() {
			string directory = Environment.GetEnvironmentVariable(XOB.A(22217));
			// The first variable takes precedence. If neither is set, the method returns without
			// changing anything.
			if (directory == null) {
				directory = Environment.GetEnvironmentVariable(XOB.A(22240));
			}
			if (directory == null) {
				return;
			}
			Type type = typeof(QW);
			FileStream stream = null;
			try {
				stream = new FileStream(directory + XOB.A(22249), FileMode.Open);
			}
			catch (Exception) {
				// A file that cannot be opened also leaves every default untouched.
				return;
			}
			TextReader reader = new StreamReader(stream);
			// Lines are split on '\n' only. Trim then removes a trailing '\r', so files with CRLF
			// line endings parse the same way.
			string[] lines = reader.ReadToEnd().Split(new char[] {
				'\n'
			});
			reader.Dispose();
			foreach (string rawLine in lines) {
				string line = rawLine.Trim();
				if (line.StartsWith(XOB.A(22290)) || line.StartsWith(XOB.A(22293)) || line.StartsWith(XOB.A(22298))) {
					continue;
				}
				if (line.Contains(XOB.A(4422))) {
					// Splitting on every separator means text after a second separator is dropped.
					string[] parts = line.Split(new string[] {
						XOB.A(4422)
					}, StringSplitOptions.None);
					string key = parts[0].Trim();
					string text = parts[1].Trim();
					// Lookup is case-sensitive and limited to public static members, so private
					// fields such as profile cannot be set. Profile, ScreenWidth and ScreenHeight
					// can be set, and their setters run.
					FieldInfo field = type.GetField(key, BindingFlags.Static | BindingFlags.Public);
					if (field != null) {
						object parsed = null;
						Type fieldType = field.FieldType;
						if (fieldType == typeof(bool)) {
							parsed = bool.Parse(text);
						}
						else if (fieldType == typeof(int)) {
							// For key amr and text 12, int.Parse stores 12. Text such as "abc"
							// throws FormatException, which ccz does not catch, so later lines are
							// not applied. bool.Parse accepts only true or false, in any letter
							// case.
							parsed = int.Parse(text);
						}
						else if (fieldType == typeof(string)) {
							parsed = text;
						}
						else {
							// A public field of another type, such as ami, is skipped.
							continue;
						}
						field.SetValue(null, parsed);
					}
					else {
						PropertyInfo property = type.GetProperty(key, BindingFlags.Static | BindingFlags.Public);
						if (property != null) {
							object propertyValue = null;
							Type propertyType = property.PropertyType;
							if (propertyType == typeof(bool)) {
								propertyValue = bool.Parse(text);
							}
							else if (propertyType == typeof(int)) {
								propertyValue = int.Parse(text);
							}
							else if (propertyType == typeof(string)) {
								propertyValue = text;
							}
							else {
								continue;
							}
							property.SetValue(null, propertyValue, null);
						}
					}
				}
			}
		}
	}
}
