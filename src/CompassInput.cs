using UnityEngine;

namespace A
{
	/// <summary>
	/// The compass over the engine's: A the heading in degrees, B the heading as a part of the
	/// full turn (0 to 1), C whether the compass is on.
	/// </summary>
	public sealed class CompassInput : DE
	{
		public CompassInput()
		{
			Input.compass.enabled = true;
		}

		public ZE A()
		{
			return new ZE(Input.compass.magneticHeading, 0f);
		}

		public ZE B()
		{
			return new ZE(Input.compass.magneticHeading / 360f, 0f);
		}

		public bool C()
		{
			return Input.compass.enabled;
		}
	}
}
