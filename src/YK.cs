namespace A
{
	/// <summary>
	/// The empty visual: it draws nothing and has no size. A is the one shared instance.
	/// </summary>
	public sealed class YK : AL
	{
		public static readonly YK A = new YK();

		private YK()
		{
		}

		public void VC(YI source, MI model, NF settings, KI options)
		{
		}

		public void YC(NI item)
		{
		}

		public FL ZC(NI item)
		{
			return new FL(0f, 0f);
		}

		public AL AD()
		{
			return this;
		}
	}
}
