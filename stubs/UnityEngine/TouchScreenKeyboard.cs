// Stand-in for the Unity engine (not Unity): the native on-screen keyboard; the host or a test types its text and closes it.
namespace UnityEngine
{
	public enum TouchScreenKeyboardType
	{
		Default = 0,
		ASCIICapable = 1,
		NumbersAndPunctuation = 2,
		URL = 3,
		NumberPad = 4,
		PhonePad = 5,
		NamePhonePad = 6,
		EmailAddress = 7
	}

	public sealed class TouchScreenKeyboard
	{
		/// <summary>Whether the platform has a native keyboard; the host says so.</summary>
		public static bool isSupported = true;
		/// <summary>The keyboard that is open now, where the host types.</summary>
		public static TouchScreenKeyboard current;
		public string text;
		public bool active;
		public bool done;

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
		{
			current = new TouchScreenKeyboard();
			// As the native keyboard, it opens on an empty text when given none.
			current.text = text ?? "";
			current.active = true;
			return current;
		}
	}
}
