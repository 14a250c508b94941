namespace A
{
	/// <summary>
	/// The player's progress as the run reads it: the level, the start speed, the start point
	/// (y of 0 is a fresh run from the start line) and the cooldown left before the first speed
	/// step. XX listens through UBB.
	/// </summary>
	public sealed class VBB
	{
		public delegate void UBB(float value);

		private int level;

		private float speed;

		private ZE point;

		private float cooldown;

		private VBB.UBB changed;

		public VBB(int level, float speed, float cooldown)
		{
			this.level = level;
			this.speed = speed;
			this.cooldown = cooldown;
		}

		public int Level()
		{
			return this.level;
		}

		public void Level(int value)
		{
			this.level = value;
		}

		public float VJ()
		{
			return this.speed;
		}

		public ZE StartPoint()
		{
			return this.point;
		}

		public float WJ()
		{
			return this.cooldown;
		}

		public void VJ(VBB.UBB listener)
		{
			this.changed = (VBB.UBB)System.Delegate.Combine(this.changed, listener);
		}
	}
}
