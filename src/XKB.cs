/*
 * Wraps the platform's TouchScreenKeyboard as the keyboard back-end: GB opens a keyboard, IJ hides
 * and drops it, and the text, done and active queries answer null or false while none is open.
 */
using UnityEngine;

namespace A
{
	/// <summary>
	/// The keyboard back-end over the platform's native on-screen keyboard.
	/// </summary>
	public sealed class XKB : VKB
	{
		private TouchScreenKeyboard keyboard;
		public XKB()
		{
		}
		public static bool VJ()
		{
			return TouchScreenKeyboard.isSupported;
		}
		public void GB(string text, string placeholder, int type)
		{
			// The int type is cast to a keyboard type; the four false flags turn off
			// autocorrection, multiline, secure and alert input.
			keyboard = TouchScreenKeyboard.Open(text, (TouchScreenKeyboardType)type, false, false, false, false, placeholder);
		}
		public void IJ()
		{
			if (keyboard != null)
			{
				keyboard.active = false;
				keyboard = null;
			}
		}
		public string JJ()
		{
			return keyboard == null ? null : keyboard.text;
		}
		public bool KJ()
		{
			return keyboard != null && keyboard.done;
		}
		public bool LJ()
		{
			return keyboard != null && keyboard.active;
		}
		public int MJ()
		{
			return Screen.width;
		}
	}
}
