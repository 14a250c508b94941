namespace A
{
	/// <summary>
	/// Loads a sound or music resource for its player. The engine's audio is a silent stand-in,
	/// so there is nothing to read: it reports done at once.
	/// </summary>
	public sealed class ResourceLoadCommand : UD, QH
	{
		private string name;
		public ResourceLoadCommand(string name)
		{
			this.name = name;
		}
		public void W()
		{
			FD(new FileLoadMethodEvent(XOB.A(3544), this));
		}
		public string X()
		{
			return name;
		}
		public float Y()
		{
			return 1f;
		}
	}
}
