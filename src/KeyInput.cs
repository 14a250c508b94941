using UnityEngine;

namespace A
{
	/// <summary>
	/// The keys over the engine's keyboard: B while the key is held, else A. YD.A is the back key
	/// (Escape); the debug time-scale keys B, C, D are keypad plus, minus and 0; E is the space bar.
	/// </summary>
	public sealed class KeyInput : CE
	{
		private static readonly KeyCode[] keys = new KeyCode[] { KeyCode.Escape, KeyCode.KeypadPlus, KeyCode.KeypadMinus, KeyCode.Keypad0, KeyCode.Space };

		public BE A(YD input)
		{
			return Input.GetKey(KeyInput.keys[(int)input]) ? BE.B : BE.A;
		}
	}
}
